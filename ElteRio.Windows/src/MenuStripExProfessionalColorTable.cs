namespace ElteRio.Windows
{
    /// <summary>
    /// The menus' colours of the current theme: the ImagEditor's tool strip colour table.
    /// </summary>
    public class MenuStripExProfessionalColorTable : ElteRio.ImagEditor.ToolStripExProfessionalColorTable
    {
    }
}
