using Torritix.Client.Framework.Common;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Exposes API calls to query the Wlan current BSSID
    /// based on https://learn.microsoft.com/en-us/windows/win32/api/wlanapi/
    /// "wlanapi.h defines the Native Wi-Fi API"
    /// </summary>
    public static class WLanQuery
    {
        internal const uint ERROR_SUCCESS = 0;
        internal const uint ERROR_INVALID_STATE = 0x1397;

        internal enum DOT11_AUTH_ALGORITHM : uint
        {
            /// <summary>
            /// 802.11 Open System authentication.
            /// </summary>
            DOT11_AUTH_ALGO_80211_OPEN = 1,

            /// <summary>
            /// wired equivalent privacy (WEP).
            /// </summary>
            DOT11_AUTH_ALGO_80211_SHARED_KEY = 2,

            /// <summary>
            /// 802.11-specified WPA.
            /// </summary>
            DOT11_AUTH_ALGO_WPA = 0x3,

            /// <summary>
            /// 802.11-specified WPA-PSK.
            /// </summary>
            DOT11_AUTH_ALGO_WPA_PSK = 0x4,

            /// <summary>
            /// 802.11-specified WPA-None.
            /// </summary>
            DOT11_AUTH_ALGO_WPA_NONE = 0x5,

            /// <summary>
            /// Authentication type of 802.11 Robust Security Network Association (RSNA).
            /// </summary>
            DOT11_AUTH_ALGO_RSNA = 0x6,

            /// <summary>
            /// Authentication type of 802.11 RSNA with pre-shared key.
            /// </summary>
            DOT11_AUTH_ALGO_RSNA_PSK = 0x7,

            DOT11_AUTH_ALGO_IHV_START = 0x80000000,
            DOT11_AUTH_ALGO_IHV_END = 0xffffffff
        }

        internal enum DOT11_BSS_TYPE
        {
            /// <summary>
            /// Infrastructure BSS network.
            /// </summary>
            dot11_BSS_type_infrastructure = 1,

            /// <summary>
            /// Independent BSS (IBSS) network.
            /// </summary>
            dot11_BSS_type_independent = 2,
            dot11_BSS_type_any = 3
        }

        internal enum DOT11_CIPHER_ALGORITHM : uint
        {
            /// <summary>
            /// No cipher enabled.
            /// </summary>
            DOT11_CIPHER_ALGO_NONE = 0x00,

            /// <summary>
            /// Wired equivalent privacy (WEP/RC4) using 40-bit key.
            /// </summary>
            DOT11_CIPHER_ALGO_WEP40 = 0x01,

            /// <summary>
            /// Temporal Key Integrity Protocol (TKIP).
            /// </summary>
            DOT11_CIPHER_ALGO_TKIP = 0x02,

            /// <summary>
            /// AES CCMP cipher suite as defined in 802.11-2007 standard.
            /// </summary>
            DOT11_CIPHER_ALGO_CCMP = 0x04,

            /// <summary>
            /// Wired equivalent privacy (WEP/RC4) using 104-bit key.
            /// </summary>
            DOT11_CIPHER_ALGO_WEP104 = 0x05,

            /// <summary>
            /// Broadcast Integrity Protocol (BIP).
            /// </summary>
            DOT11_CIPHER_ALGO_BIP = 0x06,

            DOT11_CIPHER_ALGO_WPA_USE_GROUP = 0x100,
            DOT11_CIPHER_ALGO_RSN_USE_GROUP = 0x100,
            DOT11_CIPHER_ALGO_WEP = 0x101,
            DOT11_CIPHER_ALGO_IHV_START = 0x80000000,
            DOT11_CIPHER_ALGO_IHV_END = 0xffffffff
        }


        internal enum DOT11_PHY_TYPE : uint
        {
            dot11_phy_type_unknown = 0,
            dot11_phy_type_any = 0,
            dot11_phy_type_fhss = 1,

            /// <summary>
            /// Direct sequence spread spectrum (DSSS).
            /// </summary>
            dot11_phy_type_dsss = 2,

            /// <summary>
            /// Infrared (IR) baseband.
            /// </summary>
            dot11_phy_type_irbaseband = 3,

            /// <summary>
            /// Orthogonal frequency division multiplexing (OFDM).
            /// </summary>
            dot11_phy_type_ofdm = 4,

            /// <summary>
            /// High-rate DSSS (HRDSSS)
            /// </summary>
            dot11_phy_type_hrdsss = 5,

            /// <summary>
            /// Extended rate PHY type (ERP).
            /// </summary>
            dot11_phy_type_erp = 6,

            /// <summary>
            /// PHY type for High Throughput (HT)
            /// </summary>
            dot11_phy_type_ht = 7,

            /// <summary>
            /// PHY type for Very High Throughput (VHT)
            /// </summary>
            dot11_phy_type_vht = 8,
            dot11_phy_type_IHV_start = 0x80000000,
            dot11_phy_type_IHV_end = 0xffffffff
        }

        internal struct DOT11_SSID
        {
            internal uint uSSIDLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            internal string ucSSID;
        }

        internal struct WLAN_ASSOCIATION_ATTRIBUTES
        {
            /// <summary>
            /// The SSID of the association.
            /// </summary>
            internal DOT11_SSID dot11Ssid;

            /// <summary>
            /// The BSS network type.
            /// </summary>
            internal DOT11_BSS_TYPE dot11BssType;

            /// <summary>
            /// The association MAC address.
            /// </summary>
            internal byte dot11Bssid1;

            internal byte dot11Bssid2;
            internal byte dot11Bssid3;
            internal byte dot11Bssid4;
            internal byte dot11Bssid5;
            internal byte dot11Bssid6;

            /// <summary>
            /// The PHY type of the association.
            /// </summary>
            internal DOT11_PHY_TYPE dot11PhyType;

            /// <summary>
            /// The PHY index of the association.
            /// </summary>
            internal uint uDot11PhyIndex;

            /// <summary>
            /// The link quality of the association.
            /// </summary>
            internal uint wlanSignalQuality;

            /// <summary>
            /// The rate at which the wireless LAN interface is receiving.
            /// </summary>
            internal uint ulRxRate;

            /// <summary>
            /// The rate at which the wireless LAN interface is sending.
            /// </summary>
            internal uint ulTxRate;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct WLAN_CONNECTION_ATTRIBUTES
        {
            /// <summary>
            /// The interface state.
            /// </summary>
            internal WLAN_INTERFACE_STATE isState;

            /// <summary>
            /// The association mode of the connection.
            /// </summary>
            internal WLAN_CONNECTION_MODE wlanConnectionMode;

            /// <summary>
            /// The profile name of the connection.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            internal string strProfileName;

            /// <summary>
            /// The attributes of the association.
            /// </summary>
            internal WLAN_ASSOCIATION_ATTRIBUTES wlanAssociationAttributes;

            /// <summary>
            /// The security attributes of the connection.
            /// </summary>
            internal WLAN_SECURITY_ATTRIBUTES wlanSecurityAttributes;
        }

        internal enum WLAN_CONNECTION_MODE
        {
            /// <summary>
            /// The connection is a result of a wireless profile.
            /// </summary>
            wlan_connection_mode_profile,

            /// <summary>
            /// The connection is a result of a temporary wireless profile.
            /// </summary>
            wlan_connection_mode_temporary_profile,

            /// <summary>
            /// The connection is a result of discovery that requires secure profile.
            /// </summary>
            wlan_connection_mode_discovery_secure,

            /// <summary>
            /// The connection is a result of discovery that does not require secure profile.
            /// </summary>
            wlan_connection_mode_discovery_unsecure,

            /// <summary>
            /// The connection is a result of auto connect.
            /// </summary>
            wlan_connection_mode_auto,

            /// <summary>
            /// The profile of the connection is invalid.
            /// </summary>
            wlan_connection_mode_invalid
        }

        internal enum WLAN_INTERFACE_STATE
        {
            /// <summary>
            /// Interface is not ready to operate.
            /// </summary>
            wlan_interface_state_not_ready = 0,

            /// <summary>
            /// Interface is connected to a network.
            /// </summary>
            wlan_interface_state_connected = 1,

            /// <summary>
            /// The interface is the first node in an ad hoc network. No peer has connected.
            /// </summary>
            wlan_interface_state_ad_hoc_network_formed = 2,

            /// <summary>
            /// Interface is disconnecting from the current network.
            /// </summary>
            wlan_interface_state_disconnecting = 3,

            /// <summary>
            /// Interface is not connected to any network.
            /// </summary>
            wlan_interface_state_disconnected = 4,

            /// <summary>
            /// Interface is attempting to associate with a network.
            /// </summary>
            wlan_interface_state_associating = 5,

            /// <summary>
            /// Auto configuration is discovering settings for the network.
            /// </summary>
            wlan_interface_state_discovering = 6,

            /// <summary>
            /// Interface is in the process of authenticating.
            /// </summary>
            wlan_interface_state_authenticating = 7
        }

        internal enum WLAN_INTF_OPCODE : uint
        {
            wlan_intf_opcode_autoconf_start = 0,
            wlan_intf_opcode_autoconf_enabled = 1,
            wlan_intf_opcode_background_scan_enabled = 2,
            wlan_intf_opcode_media_streaming_mode = 3,
            wlan_intf_opcode_radio_state = 4,
            wlan_intf_opcode_bss_type = 5,
            wlan_intf_opcode_interface_state = 6,
            wlan_intf_opcode_current_connection = 7,
            wlan_intf_opcode_channel_number = 8,
            wlan_intf_opcode_supported_infrastructure_auth_cipher_pairs = 9,
            wlan_intf_opcode_supported_adhoc_auth_cipher_pairs = 10,
            wlan_intf_opcode_supported_country_or_region_string_list = 11,
            wlan_intf_opcode_current_operation_mode = 12,
            wlan_intf_opcode_supported_safe_mode = 13,
            wlan_intf_opcode_certified_safe_mode = 14,
            wlan_intf_opcode_hosted_network_capable = 15,
            wlan_intf_opcode_management_frame_protection_capable = 16,
            wlan_intf_opcode_autoconf_end = 0x0fffffff,
            wlan_intf_opcode_msm_start = 0x10000100,
            wlan_intf_opcode_statistics = 0x10000101,
            wlan_intf_opcode_rssi = 0x10000102,
            wlan_intf_opcode_msm_end = 0x1fffffff,
            wlan_intf_opcode_security_start = 0x20010000,
            wlan_intf_opcode_security_end = 0x2fffffff,
            wlan_intf_opcode_ihv_start = 0x30000000,
            wlan_intf_opcode_ihv_end = 0x3fffffff
        }

        internal struct WLAN_SECURITY_ATTRIBUTES
        {
            [MarshalAs(UnmanagedType.Bool)]
            internal bool bSecurityEnabled;

            [MarshalAs(UnmanagedType.Bool)]
            internal bool bOneXEnabled;

            /// <summary>
            /// The authentication algorithm in the profile.
            /// </summary>
            internal DOT11_AUTH_ALGORITHM dot11AuthAlgorithm;

            /// <summary>
            /// The cipher algorithm in the profile.
            /// </summary>
            internal DOT11_CIPHER_ALGORITHM dot11CipherAlgorithm;
        }

        /// <summary>
        /// The WlanOpenHandle function opens a connection to the server.
        /// </summary>
        /// <param name="dwClientVersion">
        /// The version of WLAN API that the client is using.
        /// </param>
        /// <param name="pReserved">
        /// This parameter is reserved and must be NULL.
        /// </param>
        /// <param name="pdwNegotiatedVersion">
        /// A pointer to the highest version of the WLAN API that is supported by both the client and the server.
        /// </param>
        /// <param name="ClientHandle">
        /// On successful return, a pointer to the WLAN API handle that is assigned by the client.
        /// </param>
        /// <returns>
        /// ERROR_SUCCESS - The function has completed successfully.
        /// ERROR_INVALID_PARAMETER The value pointed to by the phClientHandle is not NULL.
        /// ERROR_INVALID_HANDLE The specified handle is invalid.
        /// ERROR_NDIS_DOT11_POWER_STATE_INVALID Unable to turn off the PHY of the native 802.11 interface to initialize the interface.
        /// </returns>
        [DllImport("Wlanapi.dll")]
        internal static extern uint WlanOpenHandle(
            [In] uint dwClientVersion,
            [In] IntPtr pReserved,
            [Out] out uint pdwNegotiatedVersion,
            [Out] out IntPtr ClientHandle);

        /// <summary>
        /// The WlanCloseHandle function closes a connection to the server.
        /// </summary>
        /// <param name="hClientHandle">
        /// The client's session handle, obtained from a previous call to the WlanOpenHandle function.
        /// </param>
        /// <param name="pReserved">
        /// This parameter is reserved and must be NULL.
        /// </param>
        /// <returns>
        /// ERROR_SUCCESS - The function has completed successfully.
        /// ERROR_INVALID_HANDLE The specified handle is invalid.
        /// </returns>
        [DllImport("Wlanapi.dll")]
        internal static extern uint WlanCloseHandle(
            [In] IntPtr hClientHandle,
            [In] IntPtr pReserved);

        /// <summary>
        /// The WlanQueryInterface function queries a wireless network interface on the local computer.
        /// </summary>
        /// <param name="hClientHandle">
        /// The client's session handle, obtained from a previous call to the WlanOpenHandle function.
        /// </param>
        /// <param name="pInterfaceGuid">
        /// A pointer to the GUID of the interface to be queried.
        /// </param>
        /// <param name="OpCode">
        /// A WLAN_INTF_OPCODE value that indicates the type of data being queried.
        /// </param>
        /// <param name="pReserved">
        /// This parameter is reserved and must be NULL.
        /// </param>
        /// <param name="pdwDataSize">
        /// The size, in bytes, of the data being returned in the ppData parameter.
        /// </param>
        /// <param name="ppData">
        /// On return, the data requested.
        /// </param>
        /// <param name="pWlanOpcodeValueType">
        /// An optional parameter argument that receives the type of data being returned.
        /// This is a pointer to a WLAN_OPCODE_VALUE_TYPE value.
        /// </param>
        /// <returns>
        /// ERROR_SUCCESS - The function has completed successfully.
        /// ERROR_INVALID_HANDLE The specified handle is invalid.
        /// ERROR_INVALID_PARAMETER One or more input parameters are invalid
        /// ERROR_INVALID_STATE An operation was attempted that is not valid for the current state of a resource.
        /// ERROR_NOT_ENOUGH_MEMORY There are not enough resources to process the data
        /// </returns>
        [DllImport("Wlanapi.dll")]
        internal static extern uint WlanQueryInterface(
            [In] IntPtr hClientHandle,
            [In] ref Guid pInterfaceGuid,
            WLAN_INTF_OPCODE OpCode,
            IntPtr pReserved,
            out uint pdwDataSize,
            ref IntPtr ppData,
            IntPtr pWlanOpcodeValueType);

        [DllImport("Wlanapi.dll")]
        internal static extern void WlanFreeMemory(
            [In] IntPtr pMemory);

        /// <summary>
        /// Query a wireless interface
        /// </summary>
        /// <param name="interfaceGuid">Interface to query</param>
        /// <param name="log">Optional log object to record errors if any</param>
        /// <returns>BSSID as string or empty if unavailable</returns>
        public static string GetBssid(Guid interfaceGuid, ILog log)
        {
            string retval = "";
            IntPtr ClientHandle = IntPtr.Zero;
            IntPtr connectInfo = IntPtr.Zero;

            try
            {
                // Open a connection to the wireless service.
                // Set ClientHandle to the WLAN API connection handle, use 1 as client version
                uint connectStatus = WlanOpenHandle(1, IntPtr.Zero, out uint negotiatedVersion, out ClientHandle);
                if (connectStatus != ERROR_SUCCESS)
                {
                    log?.Error($"Failed to obtain handle for wireless connection information, error = {connectStatus}");
                }

                if (connectStatus == ERROR_SUCCESS)
                {
                    // Query the wireless interface for connection information, sets connectInfo Pointer
                    connectStatus = WlanQueryInterface(ClientHandle, ref interfaceGuid, WLAN_INTF_OPCODE.wlan_intf_opcode_current_connection, IntPtr.Zero, out uint connectInfoSize, ref connectInfo, IntPtr.Zero);
                    if (connectStatus != ERROR_SUCCESS && connectStatus != ERROR_INVALID_STATE)
                    {
                        log?.Error($"Failed to query wireless interface for {interfaceGuid}, error = {connectStatus}");
                    }
                }

                if (connectStatus == ERROR_SUCCESS)
                {
                    // Marshal the pointer into a structure
                    var wlanConnAttributes = (WLAN_CONNECTION_ATTRIBUTES)Marshal.PtrToStructure(connectInfo, typeof(WLAN_CONNECTION_ATTRIBUTES));

                    var bssid = new StringBuilder();
                    retval = bssid.AppendFormat("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}",
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid1,
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid2,
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid3,
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid4,
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid5,
                        wlanConnAttributes.wlanAssociationAttributes.dot11Bssid6).ToString();
                }
            }
            finally
            {
                // Free memory allocated by the operating system  
                if (ClientHandle != IntPtr.Zero)
                {
                    WlanCloseHandle(ClientHandle, IntPtr.Zero);
                }
                if (connectInfo != IntPtr.Zero)
                {
                    WlanFreeMemory(connectInfo);
                }
            }
            return retval;
        }
    }
}
