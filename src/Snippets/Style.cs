namespace Nimble.Snippets
{
    /// <summary>
    /// How a list item looks while items are dragged to reorder them.
    /// </summary>
    public enum Style { Normal, Dragged, DragOver }
}
