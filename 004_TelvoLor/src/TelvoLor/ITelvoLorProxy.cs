namespace TelvoLor
{
    /// <summary>
    /// COM clients bind to this Guid and the member order, so changing either breaks existing
    /// callers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3E7A9C41-2B8D-4F16-A0C5-7D94E1B6F823")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ITelvoLorProxy
    {
        string UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode, int maxUpdatePerRequest);
        string GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode);
        string ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml, string mode);
    }
}
