/*
 * Collects the physical address of every network interface on the machine as hyphen-separated
 * uppercase hex pairs and compares them with hard-coded address lists. The constructor fills the
 * local list first and then joins the two built-in lists into one combined list. The no-argument
 * checks search either that combined list or only the first built-in list, and the overload
 * accepts any list. A match needs just one local address equal to one listed address, ignoring
 * case.
 */
namespace JalbeTix.DotNet.BarcodeSimulator
{
    using System.Net.NetworkInformation;

    internal class PcMacAdapter
    {
        string[] mMacAddress;
        int mMacAddressCount;
        string[] mMacAddressCompany;

        /// <summary>
        /// First built-in list, searched on its own by one check and copied first into the combined
        /// list.
        /// </summary>
        string[] mMacAddressTelsario = new string[]
        {
            "00-13-20-3C-2F-9F",
            "00-E0-12-34-56-78",
            "00-1A-73-4C-2F-F0",
            "F0-DE-F1-D3-22-9C",
            "74-27-EA-0D-CB-9F",
            "08-62-66-4D-AD-DD",
            "54-EE-75-95-82-4A"
        };

        string[] mMacAddressGarvilor = new string[]
        {
            "00-1B-FC-2A-8F-AD",
            "00-16-D3-2F-A7-A6",
            "00-1F-16-0C-36-23",
            "C8-60-00-61-5E-90",
            "00-26-C6-72-79-AE",
            "00-21-86-54-8C-92",
            "F0-DE-F1-D3-2F-0A",
            "60-A4-4C-3F-64-02",
            "10-6F-3F-19-AF-6C",
            "A4-34-D9-EF-E2-00",
            "54-EE-75-90-AF-B1",
            "9C-5C-8E-96-65-2E",
            "30-5A-3A-7C-47-B4",
            "30-5A-3A-0B-FC-D7"
        };

        public PcMacAdapter()
        {
            AcquireMacAddress();

            // Combined list: entries of the first list, then entries of the second.
            mMacAddressCompany = new string[mMacAddressTelsario.Length + mMacAddressGarvilor.Length];
            System.Array.Copy(mMacAddressTelsario, 0, mMacAddressCompany, 0, mMacAddressTelsario.Length);
            System.Array.Copy(mMacAddressGarvilor, 0, mMacAddressCompany, mMacAddressTelsario.Length, mMacAddressGarvilor.Length);
        }

        public int MacAddressCount
        {
            get { return mMacAddressCount; }
        }

        public string[] MacAddressList
        {
            get 
            {
                // Returns a copy so callers cannot change the stored addresses.
                string[] macAddress = new string[mMacAddress.Length];
                System.Array.Copy(mMacAddress, macAddress, mMacAddress.Length);
                return macAddress;
            }
        }

        public bool IsMacAddressCompany()
        {
            return IsMacAddressCompany(mMacAddressCompany);
        }

        public bool IsMacAddressTelsario()
        {
            return IsMacAddressCompany(mMacAddressTelsario);
        }

        public static bool IsValidMacAddress(string macAddress)
        {
            // Expects six two-digit hex groups joined by five hyphens, 6*2 + 5 = 17 characters.
            // macAddress must not be null.
            if (17 != macAddress.Length)
            {
                return false;
            }

            for (int i = 0; i < 17; i++)
            {
                // Positions 2, 5, 8, 11 and 14 must be hyphens; every other position must be a hex
                // digit in either case.
                if (2 == (i % 3))
                {
                    if ('-' != macAddress[i])
                    {
                        return false;
                    }
                }
                else
                {
                    if (('0' > macAddress[i]) || (macAddress[i] > '9'))
                    {
                        if (('A' > macAddress[i]) || (macAddress[i] > 'F'))
                        {
                            if (('a' > macAddress[i]) || (macAddress[i] > 'f'))
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        public bool IsMacAddressCompany(string[] macAddressCompany)
        {
            foreach (string macAddressPc in mMacAddress)
            {
                foreach (string macAddress in macAddressCompany)
                {
                    // Case-insensitive, so lowercase list entries still match the uppercase text
                    // from BitConverter.
                    if (string.Compare(macAddressPc, macAddress, true) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void AcquireMacAddress()
        {
            System.Net.NetworkInformation.NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            // With no interfaces the list is empty, so every list check returns false.
            if (0 == nics.Length)
            {
                mMacAddressCount = 0;
                mMacAddress      = new string[0];
                return;
            }

            mMacAddress = new string[nics.Length];

            mMacAddressCount = 0;
            foreach (NetworkInterface adapter in nics)
            {
                var address = adapter.GetPhysicalAddress();
                // Every interface is recorded, including ones with no physical address, which give
                // an empty string. The count therefore equals the number of interfaces.
                mMacAddress[mMacAddressCount++] = System.BitConverter.ToString(address.GetAddressBytes());
            }
        }
    }
}
