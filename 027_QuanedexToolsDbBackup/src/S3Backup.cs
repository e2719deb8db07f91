/*
 * Stores backup files in an S3 bucket behind the IBackupStorage contract, using bucket, prefixes
 * and temporary session credentials from an UploadInfo that a caller-supplied function fetches.
 * OpenAsync must run first (or UploadInfo be set), since every operation reads UploadInfo and
 * builds a fresh client from it per call. All S3 calls go through ExecuteAsync, which on any
 * failure fetches UploadInfo again and retries exactly once. Entry ids are object keys with the
 * listing prefix stripped, so listing, download and removal each re-add a prefix to reach the
 * object. Timestamps are encoded in the file name and parsed back when listing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Amazon;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using Quanedex.Common.Backup;
using Quanedex.LicenseInformation;
using MimeKit.Utils;

namespace Quanedex.Tools.DbBackup
{
    [Obsolete("Wir müssen kurzfristig von AWS auf einen eigenen Server wechseln")]
    public class S3Backup : IBackupStorage
    {
        /// <summary>
        /// Only used to parse the file-name timestamp in GetEntriesAsync.
        /// </summary>
        private static readonly CultureInfo _cultureDE = CultureInfo.CreateSpecificCulture("de-DE");

        /// <summary>
        /// Called on open and again before every retry, so credentials that have expired are
        /// replaced.
        /// </summary>
        private readonly Func<CancellationToken, Task<UploadInfo>> _getUploadInfoAsyncFunc;

        public S3Backup(IBackupConfiguration configuration, Func<CancellationToken, Task<UploadInfo>> getUploadInfoAsyncFunc)
        {
            State = ConnectionState.Closed;
            Configuration = configuration;
            _getUploadInfoAsyncFunc = getUploadInfoAsyncFunc;
        }

        public ConnectionState State { get; private set; }

        public IBackupConfiguration Configuration { get; private set; }

        public UploadInfo UploadInfo { get; set; }

        /// <summary>
        /// Fetches the upload info, then builds and immediately disposes one client so that
        /// problems creating it, such as proxy configuration, show up before the state becomes
        /// Open.
        /// </summary>
        public async Task OpenAsync(CancellationToken ct)
        {
            UploadInfo = await _getUploadInfoAsyncFunc(ct);
            CreateS3Client().Dispose();
            State = ConnectionState.Open;
        }

        public void Close()
        {
            if (State == ConnectionState.Closed)
                return;
            State = ConnectionState.Closed;
        }

        /// <summary>
        /// Issues one metadata request per listed key, so the cost grows with the number of
        /// backups. The 15 characters after the file-name prefix must match yyyyMMdd-HHmmss (8
        /// digits, a dash, 6 digits), otherwise ParseExact throws and the whole listing fails; for
        /// example, with prefix "db_" the timestamp is read from index 3 to 17.
        /// </summary>
        public async Task<IReadOnlyList<OnlineBackupEntry>> GetEntriesAsync(CancellationToken cancellationToken)
        {
            var entries = new List<OnlineBackupEntry>();
            IReadOnlyCollection<string> backupKeys = await ListBackupKeysAsync(cancellationToken);
            foreach (string backupKey in backupKeys)
            {
                Dictionary<string, string> infos = await GetBackupInfosAsync(backupKey, cancellationToken);
                string prefix = UploadInfo.FileNamePrefix;
                string fileName = Path.GetFileName(backupKey);
                if (fileName != null)
                {
                    DateTime timestamp = DateTime.ParseExact(fileName.Substring(prefix.Length, 15), "yyyyMMdd-HHmmss", _cultureDE);
                    // Missing metadata falls back to no comment and to the key as the displayed
                    // file name.
                    string comment = infos.ContainsKey("comment") ? infos["comment"] : null;
                    string originalFileName = infos.ContainsKey("file-name") ? infos["file-name"] : backupKey;
                    entries.Add(new S3OnlineBackupEntry(backupKey, originalFileName, timestamp, comment));
                }
            }
            return entries;
        }

        /// <summary>
        /// The entry id is relative, so DownloadPrefix is prepended to rebuild the full object key.
        /// </summary>
        public async Task DownloadAsync(string outputPath, OnlineBackupEntry entry, IBackupTransferProgress progress, CancellationToken cancellationToken)
        {
            string bucket = UploadInfo.BucketName;
            string key = string.Format("{0}{1}", UploadInfo.DownloadPrefix, entry.Id);
            await ExecuteAsync(async client =>
            {
                var config = new TransferUtilityConfig();
                using (var transfer = new TransferUtility(client, config))
                {
                    var request = new TransferUtilityDownloadRequest
                    {
                        BucketName = bucket,
                        FilePath = outputPath,
                        Key = key
                    };
                    request.WriteObjectProgressEvent += (sender, e) => GetFileWriteObjectProgressEvent(e, progress);
                    await transfer.DownloadAsync(request, cancellationToken);
                }
            }, cancellationToken);
        }

        /// <summary>
        /// Names the object FileNamePrefix + yyyyMMdd-HHmmss + extension under UploadPrefix; the
        /// returned entry's id is this name without UploadPrefix, matching the ids GetEntriesAsync
        /// produces. Two uploads within the same second get the same key.
        /// </summary>
        public async Task<OnlineBackupEntry> UploadAsync(string inputPath, string comment, IBackupTransferProgress progress, Action<IDictionary<string, string>> metadataProviderAction, CancellationToken cancellationToken)
        {
            string bucket = UploadInfo.BucketName;
            DateTime timestamp = DateTime.Now;
            string extension = BackupFileExtensions.GetExtension(inputPath);
            string fileName = string.Format("{1}{0:yyyyMMdd}-{0:HHmmss}{2}", timestamp, UploadInfo.FileNamePrefix, extension);
            string key = string.Format("{0}{1}", UploadInfo.UploadPrefix, fileName);
            var result = new S3OnlineBackupEntry(fileName, Path.GetFileName(inputPath), timestamp, comment);
            await ExecuteAsync(async client =>
            {
                var config = new TransferUtilityConfig();
                using (var transfer = new TransferUtility(client, config))
                {
                    var request = new TransferUtilityUploadRequest
                    {
                        BucketName = bucket,
                        FilePath = inputPath,
                        Key = key
                    };
                    // These two metadata names are the ones GetBackupInfosAsync later reads back
                    // as "comment" and "file-name".
                    request.Metadata.Add("comment", result.Comment);
                    request.Metadata.Add("file-name", result.FileName);
                    // The callback works on a copy seeded with the standard entries; values it
                    // adds or changes are written back, but keys it removes stay on the request.
                    if (metadataProviderAction != null)
                    {
                        var metadata = new Dictionary<string, string>();
                        foreach (string metadataKey in request.Metadata.Keys)
                            metadata[metadataKey] = request.Metadata[metadataKey];
                        metadataProviderAction(metadata);
                        foreach (KeyValuePair<string, string> pair in metadata)
                            request.Metadata[pair.Key] = pair.Value;
                    }
                    request.UploadProgressEvent += (sender, e) => PutFileUploadProgressEvent(e, progress);
                    await transfer.UploadAsync(request, cancellationToken);
                }
            }, cancellationToken, false, TimeSpan.FromSeconds(7200));
            return result;
        }

        /// <summary>
        /// Rebuilds the key with UploadPrefix, the same prefix used when listing and uploading.
        /// </summary>
        public async Task RemoveAsync(OnlineBackupEntry entry, CancellationToken cancellationToken)
        {
            string bucket = UploadInfo.BucketName;
            string key = string.Format("{0}{1}", UploadInfo.UploadPrefix, entry.Id);
            await ExecuteAsync(async client =>
            {
                var request = new DeleteObjectRequest { BucketName = bucket, Key = key };
                await client.DeleteObjectAsync(request, cancellationToken);
            }, cancellationToken);
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Initializes the progress sink once with the total size, then reports bytes transferred
        /// so far, passing -1 as the second value; a null sink is ignored.
        /// </summary>
        private static void GetFileWriteObjectProgressEvent(TransferProgressArgs e, IBackupTransferProgress progress)
        {
            if (progress == null)
                return;
            if (!progress.Initialized)
                progress.Init(e.TotalBytes);
            progress.SetProgress(e.TransferredBytes, -1);
        }

        private static void PutFileUploadProgressEvent(TransferProgressArgs e, IBackupTransferProgress progress)
        {
            if (progress == null)
                return;
            if (!progress.Initialized)
                progress.Init(e.TotalBytes);
            progress.SetProgress(e.TransferredBytes, -1);
        }

        /// <summary>
        /// Returns null when no upload info has been fetched yet. Uses HTTPS against the global S3
        /// endpoint with session credentials from the upload info.
        /// </summary>
        private IAmazonS3 CreateS3Client(TimeSpan? timeout = null)
        {
            if (UploadInfo == null)
                return null;

            var config = new AmazonS3Config
            {
                UseHttp = false,
                ServiceURL = "https://s3.amazonaws.com"
            };
            // One value sets both the connect and the read/write timeouts.
            if (timeout.HasValue)
                config.Timeout = config.ReadWriteTimeout = timeout;

            IWebProxy proxy = Configuration.CreateProxy();
            if (proxy != null)
            {
                // Asks the configured proxy which address to use for the S3 endpoint; the port is
                // copied only when it is not the scheme default, and credentials only when the
                // proxy has some.
                Uri proxyUri = proxy.GetProxy(new Uri(config.ServiceURL));
                if (proxyUri != null)
                {
                    config.ProxyHost = proxyUri.Host;
                    if (!proxyUri.IsDefaultPort)
                        config.ProxyPort = proxyUri.Port;
                    if (proxy.Credentials != null)
                        config.ProxyCredentials = proxy.Credentials;
                }
            }

            return AWSClientFactory.CreateAmazonS3Client(new SessionAWSCredentials(UploadInfo.AccessKey, UploadInfo.SecretKey, UploadInfo.SessionToken), config);
        }

        /// <summary>
        /// Strips the listing prefix from the full key and keeps only keys whose remainder starts
        /// with the file-name prefix, compared case-insensitively; anything else yields null and is
        /// filtered out by the caller.
        /// </summary>
        private string GetBackupKey(ListObjectsResponse response, S3Object obj)
        {
            string backupKey = obj.Key.Substring(response.Prefix.Length);
            if (!backupKey.StartsWith(UploadInfo.FileNamePrefix, StringComparison.OrdinalIgnoreCase))
                return null;
            return backupKey;
        }

        /// <summary>
        /// Pages through the listing. With "/" as delimiter only objects directly under
        /// UploadPrefix are returned, not ones in deeper folders. When S3 omits NextMarker, the
        /// last key of the page serves as the marker; the loop ends once a page is not truncated or
        /// no marker is left.
        /// </summary>
        private async Task<IReadOnlyCollection<string>> ListBackupKeysAsync(CancellationToken ct)
        {
            string bucketName = UploadInfo.BucketName;
            List<string> backupKeys = await ExecuteAsync(async client =>
            {
                var keys = new List<string>();
                string marker = null;
                ListObjectsResponse listResult;
                do
                {
                    listResult = await client.ListObjectsAsync(new ListObjectsRequest
                    {
                        BucketName = bucketName,
                        Prefix = UploadInfo.UploadPrefix,
                        Delimiter = "/",
                        Marker = marker
                    }, ct);
                    keys.AddRange(listResult.S3Objects
                        .Select(s3Object => GetBackupKey(listResult, s3Object))
                        .Where(backupKey => backupKey != null));
                    marker = listResult.NextMarker ?? listResult.S3Objects.Select(s3Object => s3Object.Key).LastOrDefault();
                } while (listResult.IsTruncated == true && marker != null);
                return keys;
            }, ct);
            return backupKeys;
        }

        /// <summary>
        /// Creates a client per attempt. Any exception on the first attempt is swallowed, fresh
        /// upload info is fetched and the action is repeated once with isRetry set, so a second
        /// failure propagates to the caller. The retry does not pass the timeout on.
        /// </summary>
        private async Task<T> ExecuteAsync<T>(Func<IAmazonS3, Task<T>> action, CancellationToken ct, bool isRetry = false, TimeSpan? timeout = null)
        {
            using (IAmazonS3 client = CreateS3Client(timeout))
            {
                try
                {
                    return await action(client);
                }
                catch
                {
                    if (isRetry)
                        throw;
                }
                UploadInfo = await _getUploadInfoAsyncFunc(ct);
                return await ExecuteAsync(action, ct, true);
            }
        }

        /// <summary>
        /// Same single-retry scheme as the generic overload, for actions without a result.
        /// </summary>
        private async Task ExecuteAsync(Func<IAmazonS3, Task> action, CancellationToken ct, bool isRetry = false, TimeSpan? timeout = null)
        {
            using (IAmazonS3 client = CreateS3Client(timeout))
            {
                try
                {
                    await action(client);
                    return;
                }
                catch
                {
                    if (isRetry)
                        throw;
                }
                UploadInfo = await _getUploadInfoAsyncFunc(ct);
                await ExecuteAsync(action, ct, true);
            }
        }

        /// <summary>
        /// Reads object metadata through the synchronous client call and wraps the result in a
        /// completed task. Names lose the "x-amz-meta-" header prefix so that "comment" and
        /// "file-name" can be looked up directly, and values are decoded as RFC 2047 encoded words
        /// after conversion to bytes with the system default encoding.
        /// </summary>
        private Task<Dictionary<string, string>> GetBackupInfosAsync(string backupKey, CancellationToken ct)
        {
            string bucketName = UploadInfo.BucketName;
            string objectKey = string.Format("{0}{1}", UploadInfo.DownloadPrefix, backupKey);
            return ExecuteAsync(client =>
            {
                GetObjectMetadataResponse response = client.GetObjectMetadata(new GetObjectMetadataRequest
                {
                    BucketName = bucketName,
                    Key = objectKey
                });
                var infos = new Dictionary<string, string>();
                foreach (string metadataKey in response.Metadata.Keys)
                {
                    string name = metadataKey.StartsWith("x-amz-meta-") ? metadataKey.Substring("x-amz-meta-".Length) : metadataKey;
                    string value = response.Metadata[metadataKey];
                    value = Rfc2047.DecodeText(Encoding.Default.GetBytes(value));
                    infos.Add(name, value);
                }
                return Task.FromResult(infos);
            }, ct);
        }

        /// <summary>
        /// Adds nothing to the base entry; it only lets this class construct entries.
        /// </summary>
        private class S3OnlineBackupEntry : OnlineBackupEntry
        {
            public S3OnlineBackupEntry(string id, string fileName, DateTime timestamp, string comment)
                : base(id, fileName, timestamp, comment)
            {
            }
        }
    }
}
