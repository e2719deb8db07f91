/*
 * EffectiveLicenseInfo merges a store's licences at a fixed moment into one status, a demo count
 * and each module's state. The tests also cover what MemoryLicenseStore refuses, when bulk changes
 * save or reload, persistence in isolated storage, key decoding and LicenseQuery. Most cases use
 * the fixed Now so they do not depend on the clock.
 */
using System;
using System.IO.IsolatedStorage;
using System.Linq;
using Quanedex.Common.License;
using Quanedex.LicenseInformation;
using Xunit;

public class LicenseTests
{
    static readonly DateTime Now = new DateTime(2024, 3, 1, 10, 0, 0);

    /// <summary>
    /// LicenseType is Normal only for Registered status and Demo otherwise; the year is always
    /// 2024.
    /// </summary>
    static LicenseInfo Licence(string key, LicenseStatus status, ModuleLicenseFlags modules, DateTime? expires, bool evaluation = false)
        => new LicenseInfo(2024, status == LicenseStatus.Registered ? LicenseType.Normal : LicenseType.Demo)
        {
            OriginalLicenseKey = key, Status = status, SelectedModules = modules, ExpirationDate = expires, IsEvaluation = evaluation,
        };

    /// <summary>
    /// An empty store gives Restricted status with only Lohnabzug active.
    /// </summary>
    [Fact]
    public void EmptyStoreIsRestrictedToPayrollDeduction()
    {
        var info = new EffectiveLicenseInfo(new MemoryLicenseStore(), Now);
        Assert.Equal(LicenseStatus.Restricted, info.Status);
        Assert.False(info.IsDemo);
        Assert.Equal(ModuleLicenseFlags.Lohnabzug, info.License.SelectedModules);
        Assert.True(info.ModuleInfo[ModuleLicenseFlags.Lohnabzug].IsActive);
        Assert.False(info.ModuleInfo[ModuleLicenseFlags.OnlineDatensicherung].IsActive);
    }

    /// <summary>
    /// Ten days after Now.Date, with Now at 10:00, yields 9 remaining demo days; an expiry of today
    /// ends the demo and the status becomes Restricted.
    /// </summary>
    [Theory]
    [InlineData(10, LicenseStatus.Demo, true, 9)]
    [InlineData(0, LicenseStatus.Restricted, false, 0)]
    public void DemoLicenceCountsDownAndExpires(int daysLeft, LicenseStatus status, bool isDemo, int remaining)
    {
        var store = new MemoryLicenseStore();
        store.Add(Licence("demo", LicenseStatus.Demo, ModuleLicenseFlags.Alles, Now.Date.AddDays(daysLeft)));
        var info = new EffectiveLicenseInfo(store, Now);
        Assert.Equal(status, info.Status);
        Assert.Equal(isDemo, info.IsDemo);
        Assert.Equal(remaining, info.RemainingDemoDays);
    }

    /// <summary>
    /// The overall expiry is the latest one among the valid licences, 2025-06-30. Licence c ended
    /// before Now, so Arbeitszeiten is inactive and has no expiry.
    /// </summary>
    [Fact]
    public void CombinedLicencesGiveModuleStateAndExpiry()
    {
        var store = new MemoryLicenseStore();
        store.Add(Licence("a", LicenseStatus.Registered, ModuleLicenseFlags.Lohnabzug | ModuleLicenseFlags.TuA, new DateTime(2024, 12, 31)));
        store.Add(Licence("b", LicenseStatus.Registered, ModuleLicenseFlags.OnlineDatensicherung, new DateTime(2025, 6, 30)));
        store.Add(Licence("c", LicenseStatus.Registered, ModuleLicenseFlags.Arbeitszeiten, new DateTime(2024, 1, 31)));
        var info = new EffectiveLicenseInfo(store, Now);

        Assert.Equal(LicenseStatus.Registered, info.Status);
        Assert.Equal(new DateTime(2025, 6, 30), info.License.ExpirationDate);
        Assert.Equal(new DateTime(2024, 12, 31), info.ModuleInfo[ModuleLicenseFlags.TuA].ExpirationDate);
        Assert.Equal(new DateTime(2025, 6, 30), info.ModuleInfo[ModuleLicenseFlags.OnlineDatensicherung].ExpirationDate);
        Assert.False(info.ModuleInfo[ModuleLicenseFlags.Arbeitszeiten].IsActive);
        Assert.Null(info.ModuleInfo[ModuleLicenseFlags.Arbeitszeiten].ExpirationDate);
    }

    [Fact]
    public void DuplicateAndExpiredLicencesAreRefused()
    {
        var store = new MemoryLicenseStore();
        var old = Licence("old", LicenseStatus.Registered, ModuleLicenseFlags.Lohnabzug, Now.Date.AddDays(-1));
        store.Add(old);
        store.Add(Licence("new", LicenseStatus.Registered, ModuleLicenseFlags.Lohnabzug, null));

        // The key "new" is refused the second time even with different modules.
        Assert.Throws<DuplicateLicenseException>(() => store.Add(Licence("new", LicenseStatus.Registered, ModuleLicenseFlags.TuA, null)));
        store.RemoveOldLicenses(Now);
        Assert.Equal(new[] { "new" }, store.ActiveLicenses.Select(x => x.OriginalLicenseKey));
        // After "old" has expired and been removed, adding its key again fails even with no expiry
        // date.
        Assert.Throws<LicenseExpiredException>(() => store.Add(Licence("old", LicenseStatus.Registered, ModuleLicenseFlags.Lohnabzug, null)));
        Assert.Empty(store.ReactivateLicenses(Now));
    }

    /// <summary>
    /// This store counts SaveChanges and Reload calls while keeping the base behaviour.
    /// </summary>
    class CountingStore : MemoryLicenseStore
    {
        public int Saves, Reloads;
        public override void SaveChanges() { Saves++; base.SaveChanges(); }
        public override void Reload() { Reloads++; base.Reload(); }
    }

    /// <summary>
    /// Traced cases: with both conditions, autoSave plus a commit saves once and autoSave without a
    /// commit reloads. No autoSave with a commit does neither. Reactivated alone with autoSave
    /// saves without a commit, Committed alone saves on a commit, and Never does nothing.
    /// </summary>
    [Theory]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Reactivated | LicenseStoreBulkChangesSaveConditions.Committed, true, true, 1, 0)]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Reactivated | LicenseStoreBulkChangesSaveConditions.Committed, true, false, 0, 1)]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Reactivated | LicenseStoreBulkChangesSaveConditions.Committed, false, true, 0, 0)]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Reactivated, true, false, 1, 0)]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Committed, false, true, 1, 0)]
    [InlineData(LicenseStoreBulkChangesSaveConditions.Never, true, true, 0, 0)]
    public void BulkChangesSaveOrReloadByConditions(LicenseStoreBulkChangesSaveConditions conditions, bool autoSave, bool commit, int saves, int reloads)
    {
        var store = new CountingStore { AutoSave = autoSave };
        using (var bulk = new LicenseStoreBulkChanges(store, conditions))
        {
            store.Add(Licence("x", LicenseStatus.Registered, ModuleLicenseFlags.TuA, null));
            if (commit)
                bulk.Commit();
        }
        // AutoSave is back at its old value once the bulk change is disposed.
        Assert.Equal(autoSave, store.AutoSave);
        Assert.Equal(saves, store.Saves);
        Assert.Equal(reloads, store.Reloads);
        // A reload discards the added licence, so the store is empty exactly when a reload
        // happened.
        Assert.Equal(reloads == 0, store.ActiveLicenses.Any());
    }

    [Fact]
    public void IsolatedStorageStoreSavesAndReloads()
    {
        // A unique file name per run, deleted in the finally block, keeps runs from reading each
        // other's data.
        var fileName = "licence-test-" + Guid.NewGuid().ToString("N") + ".dat";
        Func<IsolatedStorageFile> creator = () => IsolatedStorageFile.GetUserStoreForAssembly();
        try
        {
            using (var store = new IsolatedStorageLicenseStore(creator, fileName))
            {
                Assert.Empty(store.ActiveLicenses);
                store.Add(Licence("k1", LicenseStatus.Registered, ModuleLicenseFlags.OnlineDatensicherung, new DateTime(2025, 1, 1)));
                store.Add(Licence("k2", LicenseStatus.Registered, ModuleLicenseFlags.TuA, null));
                // Removing k2 moves it to the inactive licences rather than dropping it.
                store.Remove(store.ActiveLicenses.Last());
                store.DemoStatus = DemoLicenseStatus.Expired;
                store.SaveChanges();
            }

            // A new store instance reads back what SaveChanges wrote.
            var reloaded = new IsolatedStorageLicenseStore(creator, fileName);
            var active = reloaded.ActiveLicenses.Single();
            Assert.Equal("k1", active.OriginalLicenseKey);
            Assert.Equal(ModuleLicenseFlags.OnlineDatensicherung, active.SelectedModules);
            Assert.Equal(new DateTime(2025, 1, 1), active.ExpirationDate);
            Assert.Equal("k2", reloaded.InactiveLicenses.Single().OriginalLicenseKey);
            Assert.Equal(DemoLicenseStatus.Expired, reloaded.DemoStatus);
        }
        finally
        {
            using (var file = creator())
                file.DeleteFile(fileName);
        }
    }

    [Theory]
    [InlineData("")]
    [InlineData("abcde23456")]
    [InlineData("2345-6789-ABCD-EFGH-KMNP")]
    public void EveryKeyIsRefused(string key)
    {
        // Every key in these cases fails to decode, and ThrowsAny also accepts subclasses of
        // LicenseKeyException.
        Assert.ThrowsAny<LicenseKeyException>(() => LicenseInfo.DecodeLicenseKey(key, 12345));
    }

    [Theory]
    [InlineData(null, false)]
    [InlineData(ModuleLicenseFlags.OnlineDatensicherung, true)]
    [InlineData(ModuleLicenseFlags.TuA, false)]
    public void OnlineBackupModuleNeedsAStoredLicence(ModuleLicenseFlags? modules, bool hasModule)
    {
        // DateTime.Today plus a year keeps the licence valid whenever the test runs.
        var store = new MemoryLicenseStore();
        if (modules.HasValue)
            store.Add(Licence("od", LicenseStatus.Registered, modules.Value, DateTime.Today.AddYears(1)));
        Assert.Equal(hasModule, new LicenseQuery(store).HasModule("od"));
    }
}
