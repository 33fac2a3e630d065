// Stands in for the Brimeto Precision SDK: only the members the driver uses.
using System;
using System.Reflection;

namespace Brimeto.Ssi.Driver
{
    public interface IDriverInformation
    {
        Guid UniqueId { get; }
        string DisplayName { get; }
        string Version { get; }
        string Copyright { get; }
        string LicenseName { get; }
    }

    public class SensorDriverAttribute(Type driverInformationType) : Attribute
    {
        public Type DriverInformationType { get; } = driverInformationType;
    }
}

namespace Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge
{
    public interface IApplicationLicense { }

    public abstract class ProxyTotalStationDriver
    {
        protected ProxyTotalStationDriver(IApplicationLicense license, string driverAssemblyName)
        {
            License = license;
            DriverAssembly = Assembly.Load(driverAssemblyName);
        }

        public IApplicationLicense License { get; }
        public Assembly DriverAssembly { get; }
    }
}
