// Stand-in for the Datalogic device SDK's datalogic.device.Device, which can't be had here; on the
// terminal the SDK's assembly takes its place. ResetTerm only prints the restart the terminal would do.
namespace datalogic.device
{
    public class Device
    {
        public void ResetTerm(bool ColdBoot)
        {
            System.Console.WriteLine(ColdBoot ? "Device.ResetTerm: cold restart" : "Device.ResetTerm: warm restart");
        }
    }
}
