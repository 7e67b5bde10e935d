namespace ElteRio.Common
{
    /// <summary>
    /// An entry of a list or drop-down: the text shown, the value it stands for and any object.
    /// </summary>
    public class CListBoxStringItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
