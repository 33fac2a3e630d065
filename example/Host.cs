// Does the host's part: reads the driver's identity and creates the driver.
#:project ../src/Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries.csproj
#:property PublishAot=false
#:property Nullable=disable
using System.Reflection;
using Brimeto.Ssi.Driver;
using Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries.Windows;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;

// GetCustomAttribute returns null if SSeriesDriver has no SensorDriverAttribute, so that case
// throws NullReferenceException here, since nullable checks are off.
var type = typeof(SSeriesDriver).GetCustomAttribute<SensorDriverAttribute>().DriverInformationType;
// Activator.CreateInstance(Type) needs a public parameterless constructor on the identity type,
// and the cast throws InvalidCastException if that type does not implement IDriverInformation.
var information = (IDriverInformation)Activator.CreateInstance(type);
Console.WriteLine(information.UniqueId);
Console.WriteLine(information.DisplayName);
Console.WriteLine(information.Version);
Console.WriteLine(information.Copyright);
Console.WriteLine(information.LicenseName);

// The NonPublic and Instance flags are needed to reach the driver's non-public constructor, and
// the one-element array supplies the license as its only argument.
var driver = (ProxyTotalStationDriver)Activator.CreateInstance(
    typeof(SSeriesDriver), BindingFlags.NonPublic | BindingFlags.Instance, null, [new HostLicense()], null);
Console.WriteLine(driver.DriverAssembly.GetName().Name);

/// <summary>
/// An empty implementation is enough because the host only hands it to the driver.
/// </summary>
class HostLicense : IApplicationLicense { }
