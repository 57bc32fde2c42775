using System;
using System.Runtime.InteropServices;

namespace DrabeRoPeldevio
{
    /// <summary>
    /// COM clients bind to this Guid and the member order. Reordering, renaming or changing a
    /// signature breaks existing callers.
    /// </summary>
    [Guid("6b1d3e52-8f0a-4c7e-9d21-5a4f3c2b1e07")]
    [ComVisible(true)]
    public interface IDrabeRoPeldevioProxy
    {
        String UpdateInventory(string url, string proxyServer, int proxyPort, int readTimeout, String xml);
        void EnsureLogin(string url, string login, string password, string proxyServer, int proxyPort, int readTimeout);
        String GetBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml);
        String ConfirmBooking(string url, string proxyServer, int proxyPort, int readTimeout, string xml);
    }
}
