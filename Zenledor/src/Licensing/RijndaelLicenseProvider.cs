/*
 * Decides whether a licence is valid. GetLicense reads the text of the licence file named by
 * Startup.LicenseHelper.LicenseFile and passes it, with the static KeyBytes and IvBytes, to
 * LicenseData.TryReadLicense. If that succeeds and the end date check passes, it copies the owner,
 * serial number and end date into a new f.LicenseTarget. uy and uz work as a pair: uy builds an
 * RSA key object from XML, and uz casts that object back and checks a SHA-1 signature with it. The
 * other members are native Win32 declarations and static or per-instance fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class RijndaelLicenseProvider : LicenseProvider
	{
		[DllImport("user32.dll")]
		internal static extern bool EnableWindow(IntPtr p0, bool p1);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		internal static extern int GetModuleFileName(RijndaelLicenseProvider.ModuleHandle p0, StringBuilder p1, int p2);

		[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern bool TerminateProcess(IntPtr p0, int p1);

		/// <summary>
		/// GetCurrentProcess returns a pseudo-handle for the calling process, which needs no
		/// CloseHandle.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
		internal static extern IntPtr GetCurrentProcess();

		[DllImport("kernel32", SetLastError = true)]
		private static extern uint GetFileSize(uint p0, IntPtr p1);

		[DllImport("kernel32", SetLastError = true)]
		private static extern uint ReadFile(uint p0, byte[] p1, uint p2, ref uint p3, IntPtr p4);

		/// <summary>
		/// This overload returns the handle as a uint, the form that GetFileSize, ReadFile,
		/// WriteFile and CloseHandle take here. It differs from the IntPtr overload below only in
		/// its parameter and return types, so the argument types at a call decide which one is
		/// used.
		/// </summary>
		[DllImport("kernel32", SetLastError = true)]
		private static extern uint CreateFile(string p0, uint p1, uint p2, IntPtr p3, uint p4, uint p5, IntPtr p6);

		[DllImport("Kernel32.dll")]
		private static extern IntPtr CreateFile(string p0, uint p1, int p2, IntPtr p3, int p4, int p5, IntPtr p6);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool WriteFile(uint p0, byte[] p1, uint p2, ref uint p3, IntPtr p4);

		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern bool CloseHandle(uint p0);

		/// <summary>
		/// The second argument is the buffer size in bytes, passed by reference so the call can
		/// write back the size it needs.
		/// </summary>
		[DllImport("iphlpapi.dll", CharSet = CharSet.Ansi)]
		internal static extern int GetAdaptersInfo(IntPtr p0, ref long p1);

		internal static object SharedStateA;
		internal static object SharedStateB;
		private static SortedList ValueCache;
		private static SortedList NameCache;
		internal static byte[] SeedBytes;
		private const double Scale2ToMinus31 = 4.6566128730773926E-10;
		private const double Scale2ToMinus32 = 2.3283064365386963E-10;
		private const uint SeedMultiplierA = 842502087U;
		private const uint SeedMultiplierB = 3579807591U;
		private const uint SeedIncrement = 273326509U;
		private const uint Bit30 = 1073741824U;
		private const uint Bit31 = 2147483648U;
		private const uint FlagOne = 1U;
		private const uint FlagTwo = 2U;
		private const uint StateOne = 1U;
		private const uint StateTwo = 2U;
		private const uint StateThree = 3U;
		private const uint StateFour = 4U;
		/// <summary>
		/// These five are the only instance fields, so each provider object has its own set; every
		/// other field is static or const.
		/// </summary>
		private uint RngStateA;
		private uint RngStateB;
		private uint RngStateC;
		private uint RngStateD;
		private uint RngStateE;
		/// <summary>
		/// GetLicense passes KeyBytes and IvBytes unchanged to TryReadLicense. Any exception that
		/// causes is caught, and the licence is refused.
		/// </summary>
		internal static byte[] KeyBytes;
		internal static byte[] IvBytes;
		internal static string CachedValueA;
		private static string CachedValueB;
		internal static string CachedValueC;
		internal static string CachedValueD;
		private static string CachedValueE;
		private static bool CachedValueEReady;
		private static string CachedValueF;
		private static bool CachedValueFReady;
		private static string CachedValueG;
		private static bool CachedValueGReady;
		private static string CachedValueH;
		private static bool CachedValueHReady;
		private static string CachedValueI;
		private static bool CachedValueIReady;
		private static string CachedValueJ;
		private static bool CachedValueJReady;

		/// <summary>
		/// The module handle of GetModuleFileName; one native handle, so it marshals as one.
		/// </summary>
		internal struct ModuleHandle
		{
			internal IntPtr Handle;
		}

		internal delegate void ActivateCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

		/// <summary>
		/// Makes an RSA public key from its XML text.
		/// </summary>
		internal static object uy(string xml)
		{
			RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
			// FromXmlString throws on malformed XML, and nothing here catches it, so the exception
			// reaches the caller.
			rsa.FromXmlString(xml);
			return rsa;
		}

		/// <summary>
		/// Verifies the signature of the data with the key that uy made.
		/// </summary>
		internal static bool uz(object key, byte[] data, byte[] signature) => ((RSACryptoServiceProvider)key).VerifyData(data, new SHA1CryptoServiceProvider(), signature);

		/// <summary>
		/// Reads the licence key file that LicenseHelper.SetLicenseKey was given. A file that cannot
		/// be read or decrypted, or whose end date is past, is refused.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			// A new LicenseData is made on each call, so nothing read is kept between checks.
			LicenseData data = new LicenseData();
			bool read;
			try
			{
				// A missing or unreadable file makes File.ReadAllText throw. The catch below turns
				// that, like any exception from TryReadLicense, into a refusal.
				read = data.TryReadLicense(File.ReadAllText(Startup.LicenseHelper.LicenseFile), KeyBytes, IvBytes);
			}
			catch
			{
				read = false;
			}
			// DateTime.Today has no time of day, so the end date is compared with midnight of the
			// current date.
			if (read && IsOnOrAfter(data.EndDate, DateTime.Today))
			{
				f.LicenseTarget license = new f.LicenseTarget();
				SetNameText(license, data.OwnerName);
				SetKeyText(license, data.SerialNumber.ToString());
				SetExpiryDate(license, data.EndDate);
				SetIsRegistered(license, true);
				return license;
			}
			// When allowExceptions is false, callers get null rather than an exception if there is
			// no valid licence.
			if (allowExceptions)
				throw new LicenseException(type);
			return null;
		}
	}
}
