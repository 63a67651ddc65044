namespace TALVEBEX
{
    /// <summary>Raised by a device form's "back" button; the launcher shows itself again.</summary>
    public delegate void SendClose(int index);

    /// <summary>A page control asks its form to run a job (read version, IMEI …).</summary>
    public delegate void Specialdelegate_void();

    /// <summary>Marshals a parameterless call to the UI thread.</summary>
    public delegate void SpecialDelegate();

    /// <summary>Hands on the MAC string of a device picked from a list, with its index.</summary>
    public delegate void TransMacStr(string mac, int index);
}
