/*
 * Manages a root-enumerated virtual display device for the capture service. It locates the device
 * in the display setup class by its hardware ID through SetupAPI, reads and toggles its enabled
 * state, and scans the adapters attached to the desktop. It also writes the driver's settings file
 * and registry path, and on uninstall removes the device, its OEM driver package and its settings.
 * Ownership is recorded as DWORD markers under the station's HKLM key. Enabling, disabling and
 * device removal act only when the ownership marker is 1, and the driver's settings tree is
 * deleted only when the settings marker is 1. Find hands out a Device that holds the enumerated
 * device information set, which that Device's Dispose frees.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace DraraRia.Station;

/// <summary>
/// Der virtuelle Bildschirm des Mitschnitt-Dienstes.
/// </summary>
internal static partial class VirtualDisplay
{
    /// <summary>
    /// Compared case-insensitively with each entry of a device's hardware ID list in Find, and
    /// written as a multi-string by CreateRootDevice.
    /// </summary>
    public const string HardwareId = @"Root\MttVDD";

    /// <summary>
    /// The driver's registry key holding VDDPATH; Uninstall deletes the whole tree, but only when
    /// OwnsSettingsValue is 1.
    /// </summary>
    private const string SettingsKey = @"SOFTWARE\MikeTheTech\VirtualDisplayDriver";
    private const string StationKey  = @"SOFTWARE\DraraRia\Station";
    /// <summary>
    /// Both markers live under StationKey and count only as DWORD 1; any other value or type reads
    /// as not set.
    /// </summary>
    private const string OwnedValue         = "VirtualDisplayOwned";
    private const string OwnsSettingsValue  = "VirtualDisplayOwnsSettings";

    // Die Pruefsummen der ausgelieferten Dateien.
    internal static readonly (string File, string Sha256)[] Files =
    {
        ("MttVDD.inf", "550d211fe481e74dfe3f9d724ed78be48b3a9113405965d683d9373e8d672f5d"),
        ("mttvdd.cat", "08a0093fc9b2e32b287a6f8a77ca4de0a31830d29fc33d2b13a918dc859468f6"),
        ("MttVDD.dll", "c9ca837f57a98fbd43bc416a7f535a95843626e7759eaf85cf0cd7ce334dbb05"),
    };

    // Die Einstellungsdatei des Treibers: ein Bildschirm und die angebotenen Aufloesungen.
    internal static string SettingsXml
    {
        get
        {
            (int Width, int Height)[] models = { (1920, 1080), (1280, 720), (1366, 768),
                                                 (1600, 900), (1680, 1050), (2560, 1440) };

            // The XML is built by hand with one monitor, a global 60 Hz refresh and one resolution
            // element per model, so six resolution blocks, each at 60 Hz.
            var builder = new StringBuilder();
            builder.Append("<?xml version='1.0' encoding='utf-8'?>\n<vdd_settings>\n    <monitors>\n        <count>1</count>\n    </monitors>\n");
            builder.Append("    <gpu>\n        <friendlyname>default</friendlyname>\n    </gpu>\n    <global>\n        <g_refresh_rate>60</g_refresh_rate>\n    </global>\n");
            builder.Append("    <resolutions>\n");
            foreach ((int width, int height) in models)
                builder.Append($"        <resolution>\n            <width>{width}</width>\n            <height>{height}</height>\n            <refresh_rate>60</refresh_rate>\n        </resolution>\n");
            builder.Append("    </resolutions>\n    <options>\n        <CustomEdid>false</CustomEdid>\n        <PreventSpoof>false</PreventSpoof>\n");
            builder.Append("        <EdidCeaOverride>false</EdidCeaOverride>\n        <HardwareCursor>true</HardwareCursor>\n        <SDR10bit>false</SDR10bit>\n");
            builder.Append("        <HDRPlus>false</HDRPlus>\n        <logging>false</logging>\n        <debuglogging>false</debuglogging>\n    </options>\n</vdd_settings>\n");
            return builder.ToString();
        }
    }

    /// <summary>
    /// Setup class GUID of display adapters; Find and CreateRootDevice copy it into a local because
    /// the P/Invoke signatures take it by ref.
    /// </summary>
    private static readonly Guid DisplayClass = new("4d36e968-e325-11ce-bfc1-08002be10318");
    /// <summary>
    /// DigcfPresent limits enumeration to devices currently present; Find passes it only when
    /// present is true.
    /// </summary>
    private const uint DigcfPresent        = 0x00000002;
    private const uint DicdGenerateId      = 0x00000001;
    private const uint SpdrpHardwareId     = 1;
    private const uint DifRegisterDevice   = 0x00000019;
    private const uint DifPropertyChange   = 0x00000012;
    private const uint DifRemove           = 0x00000005;
    private const uint DicsEnable          = 0x00000001;
    private const uint DicsDisable         = 0x00000002;
    private const uint DicsFlagGlobal      = 0x00000001;
    private const uint DiregDrv            = 0x00000002;
    private const uint KeyRead             = 0x00020019;
    private const uint InstallFlagForce    = 0x00000001;
    private const uint SuoiForceDelete     = 0x00000001;
    /// <summary>
    /// Configuration Manager problem code for a disabled devnode; Enabled treats every other
    /// problem code as enabled.
    /// </summary>
    private const uint CmProbDisabled      = 22;
    /// <summary>
    /// SetupAPI reports failure with the all-ones handle value rather than zero, so every set
    /// handle is compared against this.
    /// </summary>
    private static readonly nint InvalidHandle = new(-1);
    private const int DisplayDeviceAttachedToDesktop = 0x00000001;
    private const int DisplayDeviceMirroringDriver   = 0x00000008;

    /// <summary>
    /// cbSize must hold the struct's marshaled size before each SetupAPI call, which is why Find
    /// and CreateRootDevice reset it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct SP_DEVINFO_DATA
    {
        public uint cbSize;
        public Guid ClassGuid;
        public uint DevInst;
        public nint Reserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct SP_CLASSINSTALL_HEADER
    {
        public uint cbSize;
        public uint InstallFunction;
    }

    /// <summary>
    /// Fixed-length Unicode buffers matching the native layout; cb must be set to the marshaled
    /// size before every EnumDisplayDevicesW call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    private struct DISPLAY_DEVICE
    {
        public int  cb;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DeviceName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceString;
        public int  StateFlags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceKey;
    }

    /// <summary>
    /// The class-install header comes first so SetupDiSetClassInstallParamsW receives a block that
    /// begins with it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct SP_PROPCHANGE_PARAMS
    {
        public SP_CLASSINSTALL_HEADER ClassInstallHeader;
        public uint StateChange;
        public uint Scope;
        public uint HwProfile;
    }

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern nint SetupDiCreateDeviceInfoList(ref Guid classGuid, nint parent);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool SetupDiCreateDeviceInfoW(nint set, string? name, ref Guid classGuid,
        string? description, nint parent, uint flags, ref SP_DEVINFO_DATA data);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiSetDeviceRegistryPropertyW(nint set, ref SP_DEVINFO_DATA data,
        uint property, byte[]? buffer, uint size);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiGetDeviceRegistryPropertyW(nint set, ref SP_DEVINFO_DATA data,
        uint property, out uint type, byte[]? buffer, uint size, out uint required);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiCallClassInstaller(uint function, nint set, ref SP_DEVINFO_DATA data);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern nint SetupDiGetClassDevsW(ref Guid classGuid, string? enumerator, nint parent, uint flags);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiEnumDeviceInfo(nint set, uint index, ref SP_DEVINFO_DATA data);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiSetClassInstallParamsW(nint set, ref SP_DEVINFO_DATA data, ref SP_PROPCHANGE_PARAMS parameters, uint size);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern nint SetupDiOpenDevRegKey(nint set, ref SP_DEVINFO_DATA data, uint scope, uint profile, uint keyType, uint access);

    [DllImport("setupapi.dll", SetLastError = true)]
    private static extern bool SetupDiDestroyDeviceInfoList(nint set);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool SetupUninstallOEMInfW(string infName, uint flags, nint reserved);

    [DllImport("newdev.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool UpdateDriverForPlugAndPlayDevicesW(nint parent, string hardwareId,
        string infPath, uint flags, out bool rebootRequired);

    [DllImport("cfgmgr32.dll")]
    private static extern int CM_Get_DevNode_Status(out uint status, out uint problem, uint devInst, uint flags);

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern bool EnumDisplayDevicesW(string? device, uint index, ref DISPLAY_DEVICE display, uint flags);

    /// <summary>
    /// Ob ein anderer als der virtuelle Bildschirm am Desktop angebunden ist.
    /// </summary>
    public static bool HasPhysicalDisplay() => ScanDisplays().Physical;

    public static bool Disabled
    {
        get
        {
            // Only the exact, case-sensitive values "1", "true" or "yes" disable; an unset
            // variable or any other text yields false.
            return Environment.GetEnvironmentVariable("RCM_STATION_NO_VDD") is "1" or "true" or "yes";
        }
    }

    public static string DriverDirectory => Path.Combine(Installer.InstallDirectory, "VirtualDisplay");

    /// <summary>
    /// Created by WriteSettings and deleted recursively by Uninstall.
    /// </summary>
    public static string SettingsDirectory => Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
        "DraraRia.Station.VirtualDisplay");

    /// <summary>
    /// Ob dieser Dienst den virtuellen Bildschirm eingerichtet hat und das Geraet vorhanden ist.
    /// </summary>
    public static bool Owned
    {
        get
        {
            using RegistryKey? key = Registry.LocalMachine.OpenSubKey(StationKey);
            // Counts a device registered but not currently present, because Find is called with
            // present set to false.
            return key?.GetValue(OwnedValue) is int owned && owned == 1 && Find(present: false) is not null;
        }
    }

    /// <summary>
    /// Ob der eigene virtuelle Bildschirm aktiviert ist; 'null', wenn er nicht von diesem Dienst stammt oder fehlt.
    /// </summary>
    public static bool? IsEnabled()
    {
        // Null both without the ownership marker and when no present device is found, through the
        // null-conditional on device.
        if (!OwnedMarker) return null;
        using Device? device = Find(present: true);
        return device?.Enabled;
    }

    public static bool SetEnabled(bool enabled)
    {
        // False when not owned, when no present device exists, or when either SetupAPI step in
        // Device.SetEnabled fails.
        if (!OwnedMarker) return false;
        using Device? device = Find(present: true);
        return device is not null && device.SetEnabled(enabled);
    }

    private static bool OwnedMarker
    {
        get
        {
            using RegistryKey? key = Registry.LocalMachine.OpenSubKey(StationKey);
            return key?.GetValue(OwnedValue) is int owned && owned == 1;
        }
    }

    /// <summary>
    /// Ob der virtuelle Bildschirm am Desktop angebunden ist.
    /// </summary>
    public static bool VirtualAttached() => ScanDisplays().Virtual;

    private static (bool Physical, bool Virtual) ScanDisplays()
    {
        bool physical = false, virtualDisplay = false;
        var device = new DISPLAY_DEVICE { cb = Marshal.SizeOf<DISPLAY_DEVICE>() };
        // Enumerates adapters by index until EnumDisplayDevicesW fails; a fresh struct with cb set
        // is built before each next call.
        for (uint index = 0; EnumDisplayDevicesW(null, index, ref device, 0); device = new DISPLAY_DEVICE
        {
            cb = Marshal.SizeOf<DISPLAY_DEVICE>()
        }, index++)
        {
            bool attached = (device.StateFlags & DisplayDeviceAttachedToDesktop) != 0;
            bool mirroring = (device.StateFlags & DisplayDeviceMirroringDriver) != 0;
            // Adapters not attached to the desktop and mirroring drivers are ignored entirely.
            if (!attached || mirroring) continue;
            // Matched by substring in DeviceID, case-insensitively; every other attached adapter
            // counts as physical. For example, a real monitor plus the virtual one gives (true,
            // true).
            if (device.DeviceID.Contains("MttVDD", StringComparison.OrdinalIgnoreCase))
                virtualDisplay = true;
            else
                physical = true;
        }
        return (physical, virtualDisplay);
    }

    // Legt den Geraetebestand frei, sobald dieses Objekt endet.
    private sealed class Device : IDisposable
    {
        /// <summary>
        /// The device information set owned by this object; _data is only valid while it exists.
        /// </summary>
        private nint _set;
        private SP_DEVINFO_DATA _data;

        public Device(nint set, SP_DEVINFO_DATA data)
        {
            _set = set;
            _data = data;
        }

        public bool Enabled
        {
            get
            {
                // A failed status query (non-zero return) counts as disabled, just like problem
                // code 22.
                return CM_Get_DevNode_Status(out _, out uint problem, _data.DevInst, 0) == 0
                    && problem != CmProbDisabled;
            }
        }

        public bool SetEnabled(bool enabled)
        {
            // Global scope with hardware profile 0 changes the device's state for all profiles.
            var parameters = new SP_PROPCHANGE_PARAMS
            {
                ClassInstallHeader = new SP_CLASSINSTALL_HEADER
                {
                    cbSize = (uint)Marshal.SizeOf<SP_CLASSINSTALL_HEADER>(),
                    InstallFunction = DifPropertyChange,
                },
                StateChange = enabled ? DicsEnable : DicsDisable,
                Scope = DicsFlagGlobal,
                HwProfile = 0,
            };

            // The change parameters must be attached before the class installer runs; the && keeps
            // the installer from running if attaching them fails.
            return SetupDiSetClassInstallParamsW(_set, ref _data, ref parameters,
                       (uint)Marshal.SizeOf<SP_PROPCHANGE_PARAMS>())
                   && SetupDiCallClassInstaller(DifPropertyChange, _set, ref _data);
        }

        public void Remove()
        {
            // The installer's result is not checked, so a failed removal goes unreported.
            SetupDiCallClassInstaller(DifRemove, _set, ref _data);
        }

        public string? InfName()
        {
            // Opens the device's driver key read-only; the InfPath value names the driver
            // package's INF file.
            nint key = SetupDiOpenDevRegKey(_set, ref _data, DicsFlagGlobal, 0, DiregDrv, KeyRead);
            if (key == InvalidHandle) return null;
            // The safe handle takes ownership and closes the raw registry handle when disposed.
            using var handle = new SafeRegistryHandle(key, true);
            using RegistryKey drv = RegistryKey.FromHandle(handle);
            return drv.GetValue("InfPath") as string;
        }

        public void Dispose()
        {
            // Frees the whole set; _data must not be used after this.
            SetupDiDestroyDeviceInfoList(_set);
        }
    }

    /// <summary>
    /// Entfernt den Treiber, sofern dieser Dienst ihn eingerichtet hat, und die eigenen Einstellungen.
    /// </summary>
    public static void Uninstall(Action<string> log)
    {
        try
        {
            if (OwnedMarker)
            {
                // Searches all registered devices, so a device that is installed but not present
                // is also removed.
                Device? device = Find(present: false);
                if (device is not null)
                {
                    // The INF name is read while the device element is still valid, before Remove
                    // and Dispose.
                    string? inf = device.InfName();
                    device.Remove();
                    device.Dispose();
                    // Only driver-store names starting with "oem" are uninstalled, with forced
                    // deletion.
                    if (inf is not null && inf.StartsWith("oem", StringComparison.OrdinalIgnoreCase))
                        SetupUninstallOEMInfW(inf, SuoiForceDelete, 0);
                }
            }

            using RegistryKey? key = Registry.LocalMachine.OpenSubKey(StationKey, writable: true);
            // Deletes the driver's settings tree only when WriteSettings created VDDPATH itself
            // and set the marker.
            if (key?.GetValue(OwnsSettingsValue) is int owns && owns == 1)
                Registry.LocalMachine.DeleteSubKeyTree(SettingsKey, throwOnMissingSubKey: false);
            key?.DeleteValue(OwnedValue, throwOnMissingValue: false);
            key?.DeleteValue(OwnsSettingsValue, throwOnMissingValue: false);

            // Any directory left from WriteSettings is removed with its contents.
            if (Directory.Exists(SettingsDirectory))
                Directory.Delete(SettingsDirectory, recursive: true);
        }
        catch (Exception exception) when (exception is Win32Exception or IOException or UnauthorizedAccessException or System.Security.SecurityException)
        {
            // Only Win32, I/O, access and security errors are logged through the localized
            // message; other exceptions propagate.
            log(L.F("stations.station.virtualDisplayFailed", ("error", exception.Message)));
        }
    }

    // Liest eine eingebettete Treiberdatei.
    private static byte[] ReadResource(string name)
    {
        using Stream stream = typeof(VirtualDisplay).Assembly.GetManifestResourceStream($"VirtualDisplay.{name}")
            ?? throw new InvalidDataException(name);
        // The embedded stream is copied whole into memory; a missing resource has already thrown
        // InvalidDataException carrying the name.
        using var memory = new MemoryStream();
        stream.CopyTo(memory);
        return memory.ToArray();
    }

    // Schreibt die `vdd_settings.xml` und setzt den `VDDPATH`-Eintrag des Treibers, sofern noch keiner besteht.
    private static void WriteSettings()
    {
        // The XML is always rewritten, as UTF-8 without a byte-order mark.
        Directory.CreateDirectory(SettingsDirectory);
        File.WriteAllText(Path.Combine(SettingsDirectory, "vdd_settings.xml"), SettingsXml, new UTF8Encoding(false));

        // When a VDDPATH already exists, the method returns before setting the settings marker, so
        // Uninstall will leave that key alone.
        using (RegistryKey? key = Registry.LocalMachine.OpenSubKey(SettingsKey))
        {
            // Einen vorhandenen `VDDPATH` nicht antasten.
            if (key?.GetValue("VDDPATH") is not null) return;
        }

        // CreateSubKey opens the key or creates it, so the null-forgiving operator assumes write
        // access under HKLM.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SettingsKey)!)
            key.SetValue("VDDPATH", SettingsDirectory);
        using (RegistryKey mark = Registry.LocalMachine.CreateSubKey(StationKey)!)
            mark.SetValue(OwnsSettingsValue, 1, RegistryValueKind.DWord);
    }

    // Traegt den Unterzeichner des Katalogs als vertrauenswuerdigen Herausgeber ein; liefert das Austragen,
    // oder null, wenn er schon eingetragen war.
    private static System.Action? TrustPublisher(string catalog)
    {
        // Only the first signer's certificate is checked, and its subject must contain the
        // required publisher text; otherwise InvalidDataException reports the subject.
        var cms = new SignedCms();
        cms.Decode(File.ReadAllBytes(catalog));
        var signer = cms.SignerInfos.Count > 0 ? cms.SignerInfos[0].Certificate : null;
        if (signer is null || !signer.Subject.Contains("SignPath Foundation", StringComparison.Ordinal))
            throw new InvalidDataException($"mttvdd.cat: {signer?.Subject ?? "?"}");

        using var store = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
        store.Open(OpenFlags.ReadWrite);
        // A thumbprint match means the certificate was already trusted, so null is returned and no
        // later removal touches a certificate this code did not add.
        if (store.Certificates.Find(X509FindType.FindByThumbprint, signer.Thumbprint, false).Count > 0)
            return null;

        store.Add(signer);
        // The returned action opens its own store, because the one above is disposed when the
        // method returns.
        return () =>
        {
            using var cleanup = new X509Store(StoreName.TrustedPublisher, StoreLocation.LocalMachine);
            cleanup.Open(OpenFlags.ReadWrite);
            cleanup.Remove(signer);
        };
    }

    private static void CreateRootDevice()
    {
        Guid classGuid = DisplayClass;
        // Creates an empty device information set for the display class; it is freed in finally on
        // every path.
        nint set = SetupDiCreateDeviceInfoList(ref classGuid, 0);
        if (set == InvalidHandle)
            throw new Win32Exception(Marshal.GetLastWin32Error());

        try
        {
            var data = new SP_DEVINFO_DATA { cbSize = (uint)Marshal.SizeOf<SP_DEVINFO_DATA>() };
            // DicdGenerateId makes "Display" the base from which a unique root instance ID is
            // generated.
            if (!SetupDiCreateDeviceInfoW(set, "Display", ref classGuid, null, 0, DicdGenerateId, ref data))
                throw new Win32Exception(Marshal.GetLastWin32Error());

            // A multi-string needs two terminating nulls, one to end the ID and one to end the
            // list; the byte length includes both.
            byte[] id = Encoding.Unicode.GetBytes(HardwareId + "\0\0");
            // The hardware ID is set before DIF_REGISTERDEVICE, so the registered devnode already
            // carries it; the last Win32 error from whichever step failed is thrown.
            if (!SetupDiSetDeviceRegistryPropertyW(set, ref data, SpdrpHardwareId, id, (uint)id.Length)
                || !SetupDiCallClassInstaller(DifRegisterDevice, set, ref data))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
        }
        finally
        {
            SetupDiDestroyDeviceInfoList(set);
        }
    }

    private static Device? Find(bool present)
    {
        Guid classGuid = DisplayClass;
        // Without DigcfPresent, all registered display-class devices are enumerated, including
        // absent ones.
        nint set = SetupDiGetClassDevsW(ref classGuid, null, 0,
            present ? DigcfPresent : 0);
        if (set == InvalidHandle) return null;

        var data = new SP_DEVINFO_DATA { cbSize = (uint)Marshal.SizeOf<SP_DEVINFO_DATA>() };
        // A 2048-byte buffer; a device whose ID list needs more makes the property call fail and
        // is skipped.
        var buffer = new byte[2048];
        for (uint index = 0; SetupDiEnumDeviceInfo(set, index, ref data); index++)
        {
            if (!SetupDiGetDeviceRegistryPropertyW(set, ref data, SpdrpHardwareId,
                out _, buffer, (uint)buffer.Length, out uint required))
                continue;

            // Only the bytes reported as required are decoded, capped at the buffer length; the
            // split drops the empty pieces the terminators leave.
            string[] ids = Encoding.Unicode.GetString(buffer, 0, (int)Math.Min(required, buffer.Length))
                .Split('\0', StringSplitOptions.RemoveEmptyEntries);
            // On a match, ownership of the set passes to the returned Device, which must then free
            // it.
            if (ids.Any(id => id.Equals(HardwareId, StringComparison.OrdinalIgnoreCase)))
                return new Device(set, data);

            // The element is rebuilt with cbSize set before the next enumeration call.
            data = new SP_DEVINFO_DATA { cbSize = (uint)Marshal.SizeOf<SP_DEVINFO_DATA>() };
        }

        // No match was found, so the set is freed here and null is returned.
        SetupDiDestroyDeviceInfoList(set);
        return null;
    }
}
