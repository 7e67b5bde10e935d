// Stand-in: the iGrid grid control of TenTec, which is not served here.
namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The header cell of a column.
    /// </summary>
    public class iGColHdr
    {
        internal iGColHdr(iGCol _Col)
        {
            Col = _Col;
        }

        public iGCol Col { get; }

        public string Text
        {
            get => Col.Text;
            set => Col.Text = value;
        }
    }
}
