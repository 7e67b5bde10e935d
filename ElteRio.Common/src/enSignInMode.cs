namespace ElteRio.Common
{
    public enum enSignInMode
    {
        PassWord,
        PinCode,
        MagneticCard,
        FingerPrint,
        FaceRecognition
    }
}
