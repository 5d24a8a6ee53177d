namespace Nimble.Style
{
    /// <summary>
    /// The kinds of surface that Helper gives a back colour.
    /// </summary>
    public enum ItemClass
    {
        Form, Panel1Color1, Panel1Color2, Panel2Color1, Panel2Color2, Control, MenuBorder, Menu, MenuHover,
        Panel, SeparatorDark, ActiveButton, InActiveButton, ControlBorder, InfoPanel, PaymentButton, PaymentButtonMouseOver
    }
}
