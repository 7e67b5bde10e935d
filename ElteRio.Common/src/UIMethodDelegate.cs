namespace ElteRio.Common
{
    public delegate void UIMethodDelegate();
}
