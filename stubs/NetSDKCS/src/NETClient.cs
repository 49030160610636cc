// Stands in for the camera recorder SDK (NetSDKCS): no recorder is reachable, so every login fails.
using System;

namespace NetSDKCS
{
    public enum EM_LOGIN_SPAC_CAP_TYPE
    {
        TCP = 0
    }

    public enum EM_RealPlayType
    {
        Realplay = 0
    }

    public enum EM_REALPLAY_DISCONNECT_EVENT_TYPE
    {
    }

    public struct NETSDK_INIT_PARAM
    {
    }

    public struct NET_DEVICEINFO_Ex
    {
        public int nChanNum;
    }

    public struct NET_TIME
    {
        public uint dwYear;
        public uint dwMonth;
        public uint dwDay;
        public uint dwHour;
        public uint dwMinute;
        public uint dwSecond;
    }

    public delegate void fDisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser);

    public delegate void fDownLoadPosCallBack(IntPtr lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser);

    public delegate void fRealDataCallBackEx(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, int param, IntPtr dwUser);

    public delegate void fRealPlayDisConnectCallBack(IntPtr lOperateHandle, EM_REALPLAY_DISCONNECT_EVENT_TYPE dwEventType, IntPtr param, IntPtr dwUser);

    public class NETClientExcetion : Exception
    {
        public NETClientExcetion(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The SDK entry points DahuaModule and DahuaReplayForm call. Init succeeds; Login throws as the SDK does when
    /// no recorder answers; with no login there is no stream, so StartRealPlay and PlayBackByTime
    /// return zero and Logout and StopRealPlay report that the handle is unknown.
    /// </summary>
    public static class NETClient
    {
        public static bool Init(fDisConnectCallBack cbDisConnect, IntPtr dwUser, NETSDK_INIT_PARAM? stuInitParam)
        {
            return true;
        }

        public static IntPtr Login(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword,
            EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            throw new NETClientExcetion("Login to " + pchDVRIP + ":" + wDVRPort + " failed: the recorder did not answer.");
        }

        public static bool Logout(IntPtr lLoginID)
        {
            return false;
        }

        public static IntPtr StartRealPlay(IntPtr lLoginID, int nChannelID, IntPtr hWnd, EM_RealPlayType rType,
            fRealDataCallBackEx cbRealData, fRealPlayDisConnectCallBack cbDisconnect, IntPtr dwUser, uint dwWaitTime)
        {
            return IntPtr.Zero;
        }

        public static bool StopRealPlay(IntPtr lRealHandle)
        {
            return false;
        }

        public static IntPtr PlayBackByTime(IntPtr lLoginID, int nChannelID, NET_TIME lpStartTime, NET_TIME lpStopTime, IntPtr hWnd,
            fDownLoadPosCallBack cbDownLoadPos, IntPtr dwPosUser)
        {
            return IntPtr.Zero;
        }
    }
}
