/*
 * xUnit tests check the two steps a host takes: following SensorDriverAttribute on SSeriesDriver
 * to an identity type with fixed values, and building the driver through its non-public
 * constructor with a license. The driver must keep that exact license instance, and its assembly
 * must be the one that declares SSeriesDriver.
 */
using System;
using System.Reflection;
using Brimeto.Ssi.Driver;
using Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries.Windows;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;
using Xunit;

public class DriverTests
{
    class License : IApplicationLicense { }

    [Fact]
    public void AttributeLeadsToTheDriverIdentity()
    {
        var type = typeof(SSeriesDriver).GetCustomAttribute<SensorDriverAttribute>().DriverInformationType;
        var information = (IDriverInformation)Activator.CreateInstance(type);
        Assert.Equal(new Guid("C1A86636-BE87-4B8D-A634-422E71548B4B"), information.UniqueId);
        Assert.Equal("BrimetoSSeries", information.LicenseName);
    }

    [Fact]
    public void HostCreatesTheDriverWithItsLicence()
    {
        var license = new License();
        var driver = (ProxyTotalStationDriver)Activator.CreateInstance(
            typeof(SSeriesDriver), BindingFlags.NonPublic | BindingFlags.Instance, null, [license], null);
        // Assert.Same compares references, so an equal but different license object would fail.
        Assert.Same(license, driver.License);
        Assert.Same(typeof(SSeriesDriver).Assembly, driver.DriverAssembly);
    }
}
