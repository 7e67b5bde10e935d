namespace ElteRio.Windows
{
    /// <summary>
    /// A text field that hides what is typed.
    /// </summary>
    public class PasswordField : TextBoxField
    {
        public PasswordField()
        {
            m_TextBox.UseSystemPasswordChar = true;
        }
    }
}
