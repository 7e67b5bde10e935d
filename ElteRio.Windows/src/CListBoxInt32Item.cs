namespace ElteRio.Windows
{
    /// <summary>
    /// An entry of a list or drop-down: the text shown, the number it stands for and any object.
    /// </summary>
    public class CListBoxInt32Item
    {
        public string Text { get; set; }
        public int Value { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
