// The device is not here: DeviceInfo and DeviceSerialReader report what this machine offers.
using System;
using System.IO;

/// <summary>
/// Manufacturer and model of the device.
/// </summary>
public sealed class DeviceInfo
{
    /// <summary>
    /// The platform the program runs on.
    /// </summary>
    public string getManufacturer()
    {
        return Environment.OSVersion.Platform.ToString();
    }

    /// <summary>
    /// The machine's name.
    /// </summary>
    public string getModel()
    {
        return Environment.MachineName;
    }
}

/// <summary>
/// Reads the model from the hardware.
/// </summary>
public static class DeviceSerialReader
{
    /// <summary>
    /// The product name the firmware reports; throws where there is none.
    /// </summary>
    public static string readModel()
    {
        return File.ReadAllText("/sys/class/dmi/id/product_name").Trim();
    }
}
