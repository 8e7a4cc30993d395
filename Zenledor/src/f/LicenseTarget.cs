/*
 * A License object whose registration state lives in plain fields; each short-named setter assigns
 * exactly one field. LicenseKey returns the key text, and Dispose releases nothing. LicenseHelper
 * reads NameText and KeyText back for display.
 */
using System;
using System.ComponentModel;

namespace f
{
    /// <summary>
    /// The licence that RijndaelLicenseProvider.GetLicense returns; the Set… helpers of the
    /// provider store its values through these methods.
    /// </summary>
    internal class LicenseTarget : License
    {
        /// <summary>
        /// None of these has an initializer, so flags stay false and counters zero until a setter
        /// changes them.
        /// </summary>
        internal bool IsTrial, IsActivated, IsOffline, IsLocked, IsVisible, IsEnabled, IsRegistered, IsValid, IsBlocked, IsLogged, IsShown, IsMarked, IsSynced, IsDirty;
        internal int RetryCount, MaxCount, Interval, Timeout, Level, Order, Counter;
        /// <summary>
        /// Holds DateTime.MinValue until aho sets it.
        /// </summary>
        internal DateTime ExpiryDate;
        /// <summary>
        /// These start empty rather than null, so an unset name or key reads as empty text.
        /// </summary>
        internal string NameText = "", KeyText = "";

        /// <summary>
        /// This is the same KeyText that LicenseHelper.SecondEntryText shows.
        /// </summary>
        public override string LicenseKey => KeyText;
        /// <summary>
        /// Empty because the object holds only managed fields.
        /// </summary>
        public override void Dispose() { }

        internal void ahq(bool value) => IsTrial = value;
        internal void aho(DateTime value) => ExpiryDate = value;
        internal void ahs(bool value) => IsActivated = value;
        internal void ahu(int value) => RetryCount = value;
        internal void ahw(int value) => MaxCount = value;
        internal void aii(bool value) => IsOffline = value;
        internal void aik(int value) => Interval = value;
        internal void aim(int value) => Timeout = value;
        internal void aiq(bool value) => IsLocked = value;
        internal void aio(int value) => Level = value;
        internal void aie(bool value) => IsVisible = value;
        internal void aig(int value) => Order = value;
        internal void ahk(bool value) => IsEnabled = value;
        internal void ahm(string value) => NameText = value;
        internal void aiy(string value) => KeyText = value;
        internal void aiw(bool value) => IsRegistered = value;
        internal void ajg(bool value) => IsValid = value;
        internal void aji(bool value) => IsBlocked = value;
        internal void aje(bool value) => IsLogged = value;
        internal void ajc(bool value) => IsShown = value;
        internal void ajk(bool value) => IsMarked = value;
        internal void ajm(bool value) => IsSynced = value;
        internal void ajq(int value) => Counter = value;
        internal void ajo(bool value) => IsDirty = value;
        /// <summary>The licence's state: whether it is registered.</summary>
        internal object aiz() => IsRegistered;
    }
}
