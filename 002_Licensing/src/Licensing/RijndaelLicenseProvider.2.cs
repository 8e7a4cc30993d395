using System.ComponentModel;

namespace Licensing
{
    internal partial class RijndaelLicenseProvider : LicenseProvider
    {
    }
}
