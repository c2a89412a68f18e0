/*
 * Hands out random MAC address strings that differ from every address recorded in one shared
 * static list, and lets callers seed, extend or prune that list. GenerateMacAddress draws
 * candidates until one is not in the list, then records it. addMacAddress and addMacAddresses mark
 * addresses as taken without duplicates, deleteMacAddress frees one, and initialize clears
 * everything. Several small structs hold configuration values as unparsed strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VelbeNia
{
    public static class macAddressGenerator
    {
        /// <summary>
        /// Matching uses exact string equality, so an address added in lowercase, such as
        /// "02:1a:...", will not block the uppercase "02:1A:..." that GenerateMacAddress produces.
        /// </summary>
        private static List<string> generatedMacList = new List<string>();

        public static void initialize()
        {
            // Replacing the list forgets every previously generated or added address, so any of
            // them may be handed out again.
            generatedMacList = new List<string>();
        }

        public static void deleteMacAddress(string macAddress)
        {
            // Removes only the first equal entry; an address not in the list is ignored.
            generatedMacList.Remove(macAddress);
        }

        public static void addMacAddress(string macAddress)
        {
            if( ! generatedMacList.Contains(macAddress) )
                generatedMacList.Add(macAddress);
        }

        public static void addMacAddresses(List<string> macAddresses)
        {
            foreach (string macAddress in macAddresses)
                addMacAddress(macAddress);
        }

        public static string GenerateMacAddress()
        {
            string macAddress = "";
            Random rand = new Random();
            int[] temporaryMacAddress = new int[6];

            // First octet 0x02 sets the locally administered bit and leaves the multicast bit
            // clear, so every result is a locally administered unicast address.
            temporaryMacAddress[0] = 2;

            do
            {

                for (int i = 1; i < temporaryMacAddress.Length; i++)
                {
                    // The upper bound is exclusive, giving 0 to 255 for each octet.
                    temporaryMacAddress[i] = rand.Next(0, 256);
                }
                // Alignment 0 with format X2 gives two uppercase hex digits per octet, e.g. bytes
                // 2, 26, 0, 255, 7, 16 become "02:1A:00:FF:07:10".
                macAddress = string.Format("{0, 00:X2}:{1, 00:X2}:{2, 00:X2}:{3, 00:X2}:{4, 00:X2}:{5, 00:X2}",
                                       temporaryMacAddress[0],
                                       temporaryMacAddress[1],
                                       temporaryMacAddress[2],
                                       temporaryMacAddress[3],
                                       temporaryMacAddress[4],
                                       temporaryMacAddress[5]);
            } while (generatedMacList.Count != 0 && generatedMacList.Contains(macAddress));
            // Recording the result keeps later calls from returning it again until it is deleted
            // or the list is reset.
            generatedMacList.Add(macAddress);

            return macAddress;
        }

    }

    /// <summary>
    /// These structs store their strings exactly as passed, with no parsing or validation.
    /// </summary>
    public struct NetworkConfig
    {
        public string ipAddress;
        public string subnetMask;
        public string gateway;

        public NetworkConfig(string ipAddress, string subnetMask, string gateway)
        {
            this.ipAddress = ipAddress;
            this.subnetMask = subnetMask;
            this.gateway = gateway;
        }
    }

    public struct PortConfig
    {
        public string port;

        public PortConfig(string port)
        {
            this.port = port;
        }
    }

    public struct ServerNameConfig
    {
        public string serverName;

        public ServerNameConfig(string serverName)
        {
            this.serverName = serverName;
        }
    }

    public struct WellatiaConfig
    {
        public string passwd;

        public WellatiaConfig(string passwd)
        {
            this.passwd = passwd;
        }
    }

    public struct H264RefreshConfig
    {
        public string refreshTime;

        public H264RefreshConfig(string refreshTime)
        {
            this.refreshTime = refreshTime;
        }
    }

    public struct CameraTimeAdjustConfig
    {
        public string cameraTimeAdj;

        public CameraTimeAdjustConfig(string cameraTimeAdj)
        {
            this.cameraTimeAdj = cameraTimeAdj;
        }
    }

    public struct AudioConfig
    {
        public string output;

        public AudioConfig(string output)
        {
            this.output = output;
        }
    }

    public struct PowerButtonConfig
    {
        public string powerButton;

        public PowerButtonConfig(string powerButton)
        {
            this.powerButton = powerButton;
        }
    }
}
