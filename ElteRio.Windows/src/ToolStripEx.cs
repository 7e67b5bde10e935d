namespace ElteRio.Windows
{
    /// <summary>
    /// The program's windows name the tool strip ElteRio.Windows.ToolStripEx; it is the ImagEditor's
    /// themed ToolStripEx.
    /// </summary>
    public class ToolStripEx : ElteRio.ImagEditor.ToolStripEx
    {
    }
}
