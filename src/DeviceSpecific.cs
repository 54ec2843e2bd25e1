/// <summary>
/// Groups the device calls used by the application, all of them static: sounds played through
/// BLSound, external setup programs started at fixed paths, queries that return their answers
/// through out parameters, and terminal resets done through the datalogic device library.
/// </summary>
public class DeviceSpecific
{
    /// <summary>
    /// Absolute path on the device, with backslash separators doubled for C#.
    /// </summary>
    public const string DataPath = "\\Backup\\BLData\\";

    public static void ScannerEnable()
    {
    }

    public static void ScannerDisable()
    {
    }

    public static void KeyboardAlphaModeOn()
    {
    }

    public static void KeyboardAlphaModeOff()
    {
    }

    public static void GoodBeep()
    {
    }

    public static void BadBeep()
    {
    }

    public static void MediumBeep()
    {
    }

    /// <summary>
    /// Each sound method creates a new BLSound for one named wave file and plays it at once.
    /// </summary>
    public static void DoErrorSound()
    {
        BLSound aBLSound = new BLSound("critical.wav");
        aBLSound.Play();
    }

    public static void DoWarningSound()
    {
        BLSound aBLSound = new BLSound("exclam.wav");
        aBLSound.Play();
    }

    public static void DoInfoSound()
    {
        BLSound aBLSound = new BLSound("asterisk.wav");
        aBLSound.Play();
    }

    public static void DoQuestionSound()
    {
        BLSound aBLSound = new BLSound("question.wav");
        aBLSound.Play();
    }

    public static bool GetDeviceModelName(out string DeviceModelName)
    {
        DeviceModelName = "GetDeviceModelName Function not implemented";
        return true;
    }

    public static bool GetDeviceModelNb(out string DeviceModelNb)
    {
        DeviceModelNb = "GetDeviceModelNb Function not implemented";
        return true;
    }

    public static bool GetSerialNumber(out string SerialNumber)
    {
        SerialNumber = "GetSerialNumber Function not implemented";
        return true;
    }

    public static void GetWinImageVersion(out string WinImageVersion)
    {
        WinImageVersion = "GetWinImageVersion Function not implemented";
    }

    /// <summary>
    /// Starts the setup program with no arguments and does not wait for it to exit.
    /// </summary>
    public static void LaunchScannerConfigApp()
    {
        System.Diagnostics.Process ScanConfigProc = new System.Diagnostics.Process();
        ScanConfigProc.StartInfo.Arguments = "";
        ScanConfigProc.StartInfo.FileName = "\\Windows\\BarcodeSetup.exe";
        ScanConfigProc.Start();
    }

    public static int GetBatteryLevelPercent()
    {
        return 0;
    }

    public static bool SetScannerToVeldeNiaDefaults()
    {
        return true;
    }

    public static bool EnableGS1128Symbology()
    {
        return true;
    }

    public static bool GetMACAddressString(out string MACAddrStr)
    {
        MACAddrStr = "";
        return true;
    }

    public static void LaunchWiFiConfigApp()
    {
        System.Diagnostics.Process ProcessWiFiConfig = new System.Diagnostics.Process();
        ProcessWiFiConfig.StartInfo.Arguments = "";
        ProcessWiFiConfig.StartInfo.FileName = "\\Windows\\SCU.exe";
        ProcessWiFiConfig.Start();
    }


    /// <summary>
    /// WarmBoot and ColdBoot differ only in the flag passed to ResetTerm: false here, true for a
    /// cold boot.
    /// </summary>
    public static void WarmBoot()
    {
        datalogic.device.Device aDevice = new datalogic.device.Device();
        aDevice.ResetTerm(false);

    }

    public static void ColdBoot()
    {
        datalogic.device.Device aDevice = new datalogic.device.Device();
        aDevice.ResetTerm(true);
    }

    public static void CleanBoot()
    {
    }
}
