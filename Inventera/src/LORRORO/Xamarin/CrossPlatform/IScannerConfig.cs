namespace LORRORO.Xamarin.CrossPlatform
{
    /// <summary>
    /// Settings a platform scanner may take through IScanner.SetConfig.
    /// </summary>
    public interface IScannerConfig
    {
    }
}
