// Stand-in for the WMI class Win32_Processor (namespace ROOT.CIMV2.Win32) that the licence code
// reads. There is no WMI here: the processor is named by its device id and has no processor id,
// so it matches no licence key.
namespace ROOT.CIMV2.Win32
{
    public class Processor
    {
        private string mDeviceId;

        public Processor(string pDeviceId)
        {
            mDeviceId = pDeviceId;
        }

        public string DeviceID { get { return mDeviceId; } }

        public string ProcessorId { get { return string.Empty; } }
    }
}
