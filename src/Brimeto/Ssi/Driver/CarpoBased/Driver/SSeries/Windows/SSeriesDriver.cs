/*
 * Declares the SSeries driver as a proxy total-station driver, linked to DriverMetadata by its
 * SensorDriver attribute.
 */
namespace Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries.Windows
{
    using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;

    using Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries;

    /// <summary>
    /// Carpo SSeries Driver
    /// </summary>
    [SensorDriver(typeof(DriverMetadata))]
    public class SSeriesDriver: ProxyTotalStationDriver
    {
        /// <summary>
        /// Private, so other types cannot construct it directly; it passes the license and its
        /// namespace string to the base.
        /// </summary>
        private SSeriesDriver(IApplicationLicense license)
            : base(license, "Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries")
        {
        }
    }
}
