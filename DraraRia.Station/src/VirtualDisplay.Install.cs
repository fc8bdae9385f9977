using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace DraraRia.Station;

internal static partial class VirtualDisplay
{
    /// <summary>
    /// Richtet den virtuellen Bildschirm ein, sofern er fehlt: prueft die eingebetteten Treiberdateien,
    /// schreibt die Einstellungen, legt das Stammgeraet an und installiert den Treiber darauf.
    /// </summary>
    /// <remarks>
    /// A virtual display this service did not set up is left alone. Any failure, such as a build
    /// without the embedded driver files, is reported through <paramref name="log"/> and the
    /// caller's install goes on without the virtual display.
    /// </remarks>
    public static void EnsureInstalled(Action<string> log)
    {
        if (Disabled) return;
        try
        {
            if (Owned) return;
            using (Device? foreign = Find(present: false))
            {
                // The same driver set up by someone else keeps its device and its settings.
                if (foreign is not null)
                {
                    log(L.T("stations.station.virtualDisplayForeign"));
                    return;
                }
            }
            log(L.T("stations.station.virtualDisplayInstalling"));
            Directory.CreateDirectory(DriverDirectory);
            foreach ((string file, string sha256) in Files)
            {
                byte[] content = ReadResource(file);
                // Only the very files the checksums name are installed.
                if (!Convert.ToHexStringLower(SHA256.HashData(content)).Equals(sha256, StringComparison.Ordinal))
                    throw new InvalidDataException(file);
                File.WriteAllBytes(Path.Combine(DriverDirectory, file), content);
            }
            WriteSettings();
            // The publisher is trusted only while the driver is installed, so Windows asks nobody.
            System.Action? untrust = TrustPublisher(Path.Combine(DriverDirectory, "mttvdd.cat"));
            try
            {
                CreateRootDevice();
                // The device is ours from here on, so Uninstall removes it even if the driver fails.
                using (RegistryKey mark = Registry.LocalMachine.CreateSubKey(StationKey)!)
                    mark.SetValue(OwnedValue, 1, RegistryValueKind.DWord);
                if (!UpdateDriverForPlugAndPlayDevicesW(0, HardwareId, Path.Combine(DriverDirectory, "MttVDD.inf"),
                        InstallFlagForce, out _))
                    throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            finally
            {
                untrust?.Invoke();
            }
            log(L.T("stations.station.virtualDisplayInstalled"));
        }
        catch (Exception exception) when (exception is Win32Exception or IOException or InvalidDataException
            or UnauthorizedAccessException or System.Security.SecurityException or CryptographicException)
        {
            log(L.F("stations.station.virtualDisplayFailed", ("error", exception.Message)));
        }
    }
}
