using System;

namespace Brimeto.Ssi.Driver.CarpoBased.Driver.SSeries
{
    internal class DriverMetadata: IDriverInformation
    {
        public Guid UniqueId
        {
            get
            {
                // A new Guid is parsed from the same literal on each read, so every call returns
                // an equal value.
                return new Guid("C1A86636-BE87-4B8D-A634-422E71548B4B");
            }
        }

        public string DisplayName
        {
            get
            {
                return "Brimeto SSeries Proxy Driver";
            }
        }

        public string Version
        {
            get
            {
                return CommonAssemblyInfo.Version;
            }
        }

        public string Copyright
        {
            get
            {
                return CommonAssemblyInfo.Copyright;
            }
        }

        public string LicenseName
        {
            get
            {
                return "BrimetoSSeries";
            }
        }
    }
}
