/*
 * Holds one license's decoded contents (status, type, expiry, customer number and per-module
 * flags) and picks the key engine that encodes or decodes a license key for a given year.
 * GetLicenseKeyEngineForYear maps a year onto one of four shared engine instances.
 * CreateLicenseKey and DecodeLicenseKey both go through it, and DecodeLicenseKey also checks the
 * customer number. The module booleans and SelectedModules are two views of the same state, so
 * setting the mask overwrites every flag. Seat count, multi-seat support and network-drive support
 * are linked through _netzwerkLizenzen, so their getters and setters depend on each other and on
 * the order in which they are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    [Serializable]
    [Obsolete]
    public class LicenseInfo
    {
        /// <summary>
        /// Status starts as Uninitialized and the given type is stored directly. EngineKey cannot
        /// change after construction because its setter is private.
        /// </summary>
        public LicenseInfo(int engineKey, LicenseType type)
        {
            Status = LicenseStatus.Uninitialized;

            Type = type;
            EngineKey = engineKey;
        }

        public LicenseStatus Status { get; set; }

        private LicenseType? _type = LicenseType.Empty;
        public LicenseType Type
        {
            // When no type is stored, the stored key is decoded first. If that gives no type or
            // throws, the type is derived from Status instead, and whichever result is found is
            // cached in _type.
            get
            {
                if (!_type.HasValue)
                {
                    try
                    {
                        _type = DetermineTypeByLicense(this);
                        if (!_type.HasValue)
                            _type = DetermineTypeByStatus(this);
                    }
                    catch
                    {
                        _type = DetermineTypeByStatus(this);
                    }
                }

                return _type ?? LicenseType.Empty;
            }
            set { _type = value; }
        }

        /// <summary>
        /// Demo and Restricted map to Demo, Uninitialized maps to Empty, and every other status
        /// maps to Normal.
        /// </summary>
        private static LicenseType DetermineTypeByStatus(LicenseInfo license)
        {
            switch (license.Status)
            {
                case LicenseStatus.Demo:
                case LicenseStatus.Restricted:
                    return LicenseType.Demo;
                case LicenseStatus.Uninitialized:
                    return LicenseType.Empty;
                default:
                    return LicenseType.Normal;
            }
        }

        /// <summary>
        /// Returns null when there is no stored key. A nonzero EngineKey is used as the year, and
        /// any decode exception reaches the caller. With EngineKey 0, each year from 2008 onward is
        /// tried in turn and the first year that decodes wins.
        /// </summary>
        private static LicenseType? DetermineTypeByLicense(LicenseInfo license)
        {
            if (string.IsNullOrEmpty(license.OriginalLicenseKey))
                return null;

            LicenseType? result = null;
            var year = license.EngineKey;
            if (year == 0)
            {
                year = 2008;
                // The loop stops when year reaches the current year plus 2, so the last year tried
                // is next year. If every attempt throws, result stays null.
                while (year != DateTime.Now.Year + 2)
                {
                    try
                    {
                        var l = GetLicenseKeyEngineForYear(year).Decode(license.OriginalLicenseKey, year);
                        result = l.Type;
                        break;
                    }
                    catch { year++; }
                }
            }
            else
            {
                LicenseInfo l = GetLicenseKeyEngineForYear(year).Decode(license.OriginalLicenseKey, year);
                result = l.Type;
            }
            
            return result;
        }

        private DateTime? _expirationDate;
        public DateTime? ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        public int CustomerNumber { get; set; }

        /// <summary>
        /// Turns a full year into an offset from 2000, for example 2013 gives 13.
        /// </summary>
        internal static int YearToKeyOffset(int year)
        {
            return year - 2000;
        }

        /// <summary>
        /// Packs the fourteen module booleans into one flag mask. A false flag contributes 0.
        /// </summary>
        public ModuleLicenseFlags SelectedModules
        {
            get
            {
                return
                    (Arbeitszeiten ? ModuleLicenseFlags.Arbeitszeiten : 0) |
                    (Entgeltfortzahlung ? ModuleLicenseFlags.Entgeltfortzahlung : 0) |
                    (Exportfaehigkeit ? ModuleLicenseFlags.Exportfaehigkeit : 0) |
                    (KrankenkassenBeitragssatzdatei ? ModuleLicenseFlags.KrankenkassenBeitragssatzdatei : 0) |
                    (Kurzarbeitsgeld ? ModuleLicenseFlags.Kurzarbeitsgeld : 0) |
                    (Lohnabzug ? ModuleLicenseFlags.Lohnabzug : 0) |
                    (Mandantenfaehigkeit ? ModuleLicenseFlags.Mandantenfaehigkeit : 0) |
                    (OnlineDatensicherung ? ModuleLicenseFlags.OnlineDatensicherung : 0) |
                    (OnlineDatensicherungUnbegrenzt ? ModuleLicenseFlags.OnlineDatensicherungUnbegrenzt : 0) |
                    (OnlineModul ? ModuleLicenseFlags.OnlineModul : 0) |
                    (SteuerpruefungPlus ? ModuleLicenseFlags.SteuerpruefungPlus : 0) |
                    (TuA ? ModuleLicenseFlags.TuA : 0) |
                    (Mehrplatzfaehigkeit ? ModuleLicenseFlags.Mehrplatzfaehigkeit : 0) |
                    (Netzwerkfaehigkeit ? ModuleLicenseFlags.Netzwerkfaehigkeit : 0)
                    ;
            }
            // Every flag is rewritten from the mask, so any bit left out of the value clears that
            // module.
            set
            {
                Arbeitszeiten =           ((value & ModuleLicenseFlags.Arbeitszeiten) != 0);
                Entgeltfortzahlung =      ((value & ModuleLicenseFlags.Entgeltfortzahlung) != 0);
                Exportfaehigkeit =        ((value & ModuleLicenseFlags.Exportfaehigkeit) != 0);
                KrankenkassenBeitragssatzdatei = ((value & ModuleLicenseFlags.KrankenkassenBeitragssatzdatei) != 0);
                Kurzarbeitsgeld =         ((value & ModuleLicenseFlags.Kurzarbeitsgeld) != 0);
                Lohnabzug =               ((value & ModuleLicenseFlags.Lohnabzug) != 0);
                Mandantenfaehigkeit =     ((value & ModuleLicenseFlags.Mandantenfaehigkeit) != 0);
                OnlineDatensicherung =    ((value & ModuleLicenseFlags.OnlineDatensicherung) != 0);
                OnlineDatensicherungUnbegrenzt = ((value & ModuleLicenseFlags.OnlineDatensicherungUnbegrenzt) != 0);
                OnlineModul =             ((value & ModuleLicenseFlags.OnlineModul) != 0);
                SteuerpruefungPlus =      ((value & ModuleLicenseFlags.SteuerpruefungPlus) != 0);
                TuA =                     ((value & ModuleLicenseFlags.TuA) != 0);
                // More than one seat keeps multi-seat on even when its bit is absent. For example,
                // _netzwerkLizenzen of 3 with an empty mask still sets it to true.
                Mehrplatzfaehigkeit =     (_netzwerkLizenzen > 1) || ((value & ModuleLicenseFlags.Mehrplatzfaehigkeit) != 0);
                // Must come after the Mehrplatzfaehigkeit line, because this setter ORs in
                // Mehrplatzfaehigkeit; multi-seat support therefore forces network support on.
                Netzwerkfaehigkeit =      ((value & ModuleLicenseFlags.Netzwerkfaehigkeit) != 0);
            }
        }

        /// <summary>
        /// One instance of each engine type is created once and shared by every caller. The lookups
        /// below use Single, which relies on each type appearing exactly once in this list.
        /// </summary>
        private static List<ILicenseKeyEngine> _licenseEngines = new List<ILicenseKeyEngine>() { new SoftActivateEngine(), new LicenseKeyEngineWithExpirationBig(), new LicenseKeyEngineWithExpiration(), new LicenseKeyEngineForYear() };
        public static ILicenseKeyEngine DefaultEngine
        {
            get { return _licenseEngines.OfType<SoftActivateEngine>().Single(); }
        }

        public static ILicenseKeyEngine GetLicenseKeyEngineForYear(int year)
        {
            return GetLicenseKeyEngineForYear(year, new Dictionary<string, string>());
        }

        /// <summary>
        /// Years before 2012 use LicenseKeyEngineForYear, 2012 and 2013 each have their own engine,
        /// and 2014 onward uses SoftActivateEngine. For example, year 2010 selects
        /// LicenseKeyEngineForYear and year 2013 selects LicenseKeyEngineWithExpirationBig.
        /// </summary>
        public static ILicenseKeyEngine GetLicenseKeyEngineForYear(int year, Dictionary<string, string> properties)
        {
            ILicenseKeyEngine engine;

            if (year < 2012)
                engine = _licenseEngines.OfType<LicenseKeyEngineForYear>().Single();
            else if (year == 2012)
                engine = _licenseEngines.OfType<LicenseKeyEngineWithExpiration>().Single();
            else if (year == 2013)
                engine = _licenseEngines.OfType<LicenseKeyEngineWithExpirationBig>().Single();
            else
                engine = _licenseEngines.OfType<SoftActivateEngine>().Single();
            
            // Configure is called on the shared instance, so every caller receives that same
            // object. The one-argument overload passes an empty dictionary.
            IConfigurableLicenseKeyEngine cEngine = engine as IConfigurableLicenseKeyEngine;
            if (cEngine != null)
                cEngine.Configure(properties);

            return engine;
        }

        /// <summary>
        /// Passes December 31 of the given year to the engine's Encode.
        /// </summary>
        public string CreateLicenseKey(int year)
        {
            return GetLicenseKeyEngineForYear(year).Encode(this, new DateTime(year, 12, 31), true);
        }

        /// <summary>
        /// Tries the current year first, then next year. If the second attempt fails with a
        /// checksum or encoding error, the first attempt's exception is rethrown. Any other
        /// exception from the second attempt propagates in its place.
        /// </summary>
        public static LicenseInfo DecodeLicenseKey(string key, int customerId)
        {
            int year = DateTime.Now.Year;

            try
            {
                return DecodeLicenseKey(year, key, customerId);
            }
            catch
            {
                try
                {
                    return DecodeLicenseKey(year + 1, key, customerId);
                }
                catch(LicenseKeyChecksumException)
                {
                }
                catch(LicenseKeyEncodingException)
                {
                }

                throw;
            }
        }

        /// <summary>
        /// The customer check runs only when both the decoded number and customerId are nonzero.
        /// customerId must then lie between 10000 and 99999 and equal the decoded number; for
        /// example, 1234 is rejected before the comparison is made.
        /// </summary>
        public static LicenseInfo DecodeLicenseKey(int year, string key, int customerId)
        {
            ILicenseKeyEngine engine = GetLicenseKeyEngineForYear(year);

            LicenseInfo result = engine.Decode(key, year);

            if (result.CustomerNumber != 0 && customerId != 0)
            {
                if ((customerId < 10000) || (customerId > 99999))
                    throw new LicenseKeyDataException(engine, key,
                        "Es wurde keine gültige Kundennummer übergeben.");
                if (result.CustomerNumber != customerId)
                    throw new LicenseKeyDataException(engine, key,
                        "Die Kundennummer passt nicht zu dem Freischaltschlüssel.");
            }

            return result;
        }

        public string OriginalLicenseKey { get; set; }

        public bool Lohnabzug { get; set; }
        public bool Entgeltfortzahlung { get; set; }
        public bool TuA { get; set; }
        public bool Mandantenfaehigkeit { get; set; }
        public bool OnlineModul { get; set; }
        public bool KrankenkassenBeitragssatzdatei { get; set; }
        public bool Arbeitszeiten { get; set; }
        public bool Kurzarbeitsgeld { get; set; }
        public bool SteuerpruefungPlus { get; set; }
        public bool Exportfaehigkeit { get; set; }

        /// <summary>
        /// Seat count read by Mehrplatzfaehigkeit, MehrplatzLizenzen and the SelectedModules
        /// setter; it starts at 1.
        /// </summary>
        private int _netzwerkLizenzen = 1;

        private bool _netzwerkFaehigkeit;

        public bool Mehrplatzfaehigkeit
        {
            // A seat count of 0 hides the stored flag and reports false.
            get { return _netzwerkLizenzen == 0 ? false : _netzwerkFaehigkeit; }
            set { _netzwerkFaehigkeit = value; }
        }

        private bool _onlineBackup;

        public bool OnlineDatensicherung
        {
            get { return _onlineBackup; }
            set { _onlineBackup = value; }
        }

        private bool _onlineBackupUnlimited;

        public bool OnlineDatensicherungUnbegrenzt
        {
            get { return _onlineBackupUnlimited; }
            set { _onlineBackupUnlimited = value; }
        }

        public int MehrplatzLizenzen
        {
            // Reads the raw flag rather than Mehrplatzfaehigkeit and never reports fewer than 1
            // seat. With the flag off the result is 1, and with the flag on and a count of 0 it is
            // also 1.
            get { return _netzwerkFaehigkeit ? (_netzwerkLizenzen < 1 ? 1 : _netzwerkLizenzen) : 1; }
            set { _netzwerkLizenzen = value; }
        }
        
        private bool _netzlaufwerkFaehigkeit;

        public bool Netzwerkfaehigkeit
        {
            // Multi-seat support implies network support.
            get { return _netzlaufwerkFaehigkeit || Mehrplatzfaehigkeit; }
            // Mehrplatzfaehigkeit is read at the moment of setting, so the stored field does not
            // follow later multi-seat changes, although the getter still ORs it in.
            set { _netzlaufwerkFaehigkeit = value || Mehrplatzfaehigkeit; }
        }

        public bool IsEvaluation { get; set; }

        public bool AllFeaturesActive
        {
            get
            {
                // Needs the exact combined mask and exactly nine seats. For example, all modules
                // with 5 seats gives false.
                return (SelectedModules == ModuleLicenseFlags.Alles) && (MehrplatzLizenzen == 9);
            }
        }

        public int EngineKey { get; private set; }
    }
}
