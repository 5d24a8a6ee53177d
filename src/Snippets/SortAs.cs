namespace Nimble.Snippets
{
    /// <summary>
    /// How a sort term compares its column. The order matches the items of SortOrderItem's
    /// column type list.
    /// </summary>
    public enum SortAs { Text, Number, Date }
}
