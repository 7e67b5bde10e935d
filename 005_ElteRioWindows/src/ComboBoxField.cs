namespace ElteRio.Windows
{
    /// <summary>
    /// The value drop-down of the program's data-entry fields.
    /// </summary>
    public class ComboBoxField : ComboBoxFieldEx
    {
    }
}
