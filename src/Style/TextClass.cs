namespace Nimble.Style
{
    /// <summary>
    /// The kinds of text that Helper gives a colour and a font.
    /// </summary>
    public enum TextClass { Control, Logo, PaymentButton, SectionHeading, Link, Code }
}
