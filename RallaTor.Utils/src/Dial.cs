/*
 * Wraps three WinINet calls to test connectivity, dial a named connection and hang it up. DialUp
 * stores the connection handle in m_mlConnection, and HangUp passes that stored handle back, so
 * HangUp acts on the last DialUp made through the same instance.
 */
using System;
using System.Runtime.InteropServices;

namespace RallaTor.Utils
{
  public class Dial
  {
    const int INTERNET_CONNECTION_MODEM = 1;
    const int INTERNET_CONNECTION_LAN = 2;
    const int INTERNET_CONNECTION_PROXY = 4;
    const int INTERNET_CONNECTION_MODEM_BUSY = 8;
    public const int INTERNET_DIAL_UNATTENDED = 0x8000;
    const int INTERNET_AUTODIAL_FORCE_ONLINE = 1;
    const int INTERNET_AUTODIAL_FORCE_UNATTENDED = 2;
    const int INTERNET_AUTODIAL_FAILIFSECURITYCHECK = 4;
    /// <summary>
    /// Handle filled by InternetDial; stays zero until DialUp runs.
    /// </summary>
    private int m_mlConnection;
    [DllImport("wininet.dll")]
    private static extern int InternetDial(IntPtr hwndParent, string lpszConnectoid, int dwFlags, out int lpdwConnection, int dwReserved);
    [DllImport("wininet.dll")]
    private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
    [DllImport("wininet.dll")]
    private static extern int InternetHangUp(int lpdwConnection, int ReservedValue);

    public bool IsConnectedToInternet()
    {
      int Desc;
      // Only the boolean result is returned; the connection flags written to Desc are discarded.
      return InternetGetConnectedState(out Desc, 0);
    }

    public int HangUp(string p_connectionName)
    {
      return InternetHangUp(this.m_mlConnection, 0);
    }

    public int DialUp(string p_connectionName)
    {
      this.m_mlConnection = 0;
      // Dials with no parent window and the unattended flag, returning WinINet's result code
      // unchanged.
      int lResult = InternetDial(System.IntPtr.Zero, p_connectionName, INTERNET_DIAL_UNATTENDED, out this.m_mlConnection, 0);
      return lResult;
    }

  }
}
