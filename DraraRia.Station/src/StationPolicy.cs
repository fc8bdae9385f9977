using Microsoft.Win32;

namespace DraraRia.Station;

/// <summary>Opcjonalne ustawienia stacji: wymuszona zgoda i generowanie Ctrl+Alt+Del przez usługę.</summary>
/// <remarks>
/// <c>SoftwareSASGeneration</c> na kluczu <i>Policies\System</i> pozwala usłudze wysyłać SAS.
/// Przy zdjęciu ustawiamy z powrotem to, co wisiało przed nami – resztę zostawiamy, tak jak ją zastaliśmy.
/// </remarks>
public static class StationPolicy
{
    private const string Key = @"SOFTWARE\DraraRia\Station";
    private const string SasKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
    private const string SasValue = "SoftwareSASGeneration";
    // Pierwotne SoftwareSASGeneration schowane przy włączeniu SAS: -1 = wartości wcześniej nie było.
    private const string SasPrevious = "PreviousSoftwareSASGeneration";

    /// <summary>Wymuszona zgoda na połączenie (wartość <c>RequireConsent</c> w kluczu stacji).</summary>
    public static bool ConsentLocked
    {
        get
        {
            try
            {
                using var key = Registry.LocalMachine.OpenSubKey(Key);
                return key?.GetValue("RequireConsent") is int value && value != 0;
            }
            // Brak klucza to normalny stan domyślny. Inny wyjątek rejestru nie powoduje zwolnienia twardej blokady logowania.
            catch (Exception ex) when (ex is UnauthorizedAccessException or System.Security.SecurityException or IOException)
            {
                // Access or IO errors read as forced consent; other exceptions propagate.
                return true;
            }
        }
    }

    public static void SetConsentLock(bool locked)
    {
        using var key = Registry.LocalMachine.CreateSubKey(Key);
        key.SetValue("RequireConsent", locked ? 1 : 0, RegistryValueKind.DWord);
    }

    /// <summary>Pozwala usługom generować Ctrl+Alt+Del na tej stacji; poprzednią wartość zapamiętuje.</summary>
    public static void EnableSas()
    {
        using var policy = Registry.LocalMachine.CreateSubKey(SasKey);
        using var ours = Registry.LocalMachine.CreateSubKey(Key);
        // The previous value is saved only once, so enabling twice never overwrites the original
        // with our own 1.
        if (ours.GetValue(SasPrevious) == null)
            ours.SetValue(SasPrevious, policy.GetValue(SasValue) is int value ? value : -1, RegistryValueKind.DWord);
        policy.SetValue(SasValue, 1, RegistryValueKind.DWord);
    }

    /// <summary>Przywraca SoftwareSASGeneration sprzed włączenia i usuwa klucz stacji.</summary>
    public static void Remove()
    {
        using (var ours = Registry.LocalMachine.OpenSubKey(Key))
        {
            if (ours?.GetValue(SasPrevious) is int previous)
            {
                using var policy = Registry.LocalMachine.OpenSubKey(SasKey, writable: true);
                // A negative marker deletes the value; any other saved value is written back
                // unchanged.
                if (previous < 0) policy?.DeleteValue(SasValue, throwOnMissingValue: false);
                else policy?.SetValue(SasValue, previous, RegistryValueKind.DWord);
            }
        }
        // Our key is deleted only after the policy is restored, because it holds the saved
        // previous value.
        Registry.LocalMachine.DeleteSubKeyTree(Key, throwOnMissingSubKey: false);
    }
}
