/*
 * Stores backups on an HTTP service: list, download, delete and chunked upload all go through one
 * HttpClient made by OpenAsync and disposed by Close. OpenAsync must come first, because the other
 * methods use that client. Subclasses pick the base address and add their authentication header in
 * CreateClient. An upload first posts form metadata to get an upload id, then PUTs the file in
 * chunks, and either finalizes the upload or, on any exception, cancels it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Newtonsoft.Json;

namespace Quanedex.Tools.DbBackup
{
	internal abstract class QuanedexStorage : IBackupStorage
	{
		protected QuanedexStorage(IBackupConfiguration configuration)
		{
			Configuration = configuration;
		}

		/// <summary>
		/// Null until OpenAsync and again after Close.
		/// </summary>
		private HttpClient _client;
		protected abstract Uri BaseUrl { get; }

		public ConnectionState State { get; private set; }
		public IBackupConfiguration Configuration { get; private set; }

		/// <summary>
		/// Does no network I/O; it only builds the client and completes at once.
		/// </summary>
		public Task OpenAsync(CancellationToken ct)
		{
			_client = CreateClient();

			State = ConnectionState.Open;
			return Task.FromResult(0);
		}

		public void Close()
		{
			// State starts as Closed, the enum's default value, so Close before OpenAsync and
			// repeated Close or Dispose calls do nothing.
			if(State == ConnectionState.Closed)
				return;

			_client.Dispose();
			_client = null;
			State = ConnectionState.Closed;
		}

		public void Dispose() => Close();

		public async Task DownloadAsync(string outputPath, OnlineBackupEntry entry, IBackupTransferProgress progress, CancellationToken cancellationToken)
		{
			var buffer = new byte[1048576];

			var request = new HttpRequestMessage(HttpMethod.Get, entry.Id);

			// ResponseHeadersRead lets the body stream to disk instead of being buffered whole in
			// memory; a non-success status throws before any file is created.
			using(var response = await _client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken))
			{
				response.EnsureSuccessStatusCode();

				long transferred = 0;
				using(var input = await response.Content.ReadAsStreamAsync())
				{
					// A missing Content-Length initializes progress with 0.
					if(!progress.Initialized)
						progress.Init(response.Content.Headers.ContentLength.GetValueOrDefault());

					using(var output = new FileStream(outputPath, FileMode.Create, FileAccess.Write))
						// ReSharper disable once AssignNullToNotNullAttribute
						while (true)
						{
							int readLength;
							// Reads until the stream returns 0 and reports the running byte total
							// after each write, so three reads of 1 MiB, 1 MiB and 0.5 MiB report
							// 1048576, 2097152 and 2621440.
							while ((readLength = await input.ReadAsync(buffer, 0, buffer.Length, cancellationToken)) > 0)
							{
								await output.WriteAsync(buffer, 0, readLength, cancellationToken);
								transferred += readLength;
								progress.SetProgress(transferred, -1);
							}

							return;
						}
				}
			}
		}

		public async Task<IReadOnlyList<OnlineBackupEntry>> GetEntriesAsync(CancellationToken cancellationToken)
		{
			// A GET on the base address itself returns the JSON list of backups.
			var json = await _client.GetStringAsync(string.Empty);

			var backupFiles = JsonConvert.DeserializeObject<IList<BackupFileInfo>>(json);

			var fileList = new List<OnlineBackupEntry>(backupFiles.Count);
			fileList.AddRange(backupFiles.Select(x => new QuanedexOnlineBackupEntry(x)));

			return fileList;
		}

		public async Task RemoveAsync(OnlineBackupEntry entry, CancellationToken cancellationToken)
		{
			// Non-success status makes EnsureSuccessStatusCode throw HttpRequestException.
			var response = await _client.DeleteAsync(entry.Id, cancellationToken);
			response.EnsureSuccessStatusCode();
		}

		public async Task<OnlineBackupEntry> UploadAsync(string inputPath, string comment, IBackupTransferProgress progress, Action<IDictionary<string, string>> metadataProviderAction, CancellationToken cancellationToken)
		{
			var date = DateTime.Now;
			var ext = BackupFileExtensions.GetExtension(inputPath);
			// An upload at 14:05:09 gets a name ending "-140509" plus the extension
			// BackupFileExtensions takes from the input path.
			var fileName = $"backup-{date:yyyyMMdd}-{date:HHmmss}{ext}";

			var metadata = new BackupFileInfo
			{
				Name = fileName,
				Infos = new Dictionary<string, string>
				{
					{ "Beschreibung", comment },
					{ "AlternativerName", Path.GetFileName(inputPath) },
					{ "Datum", XmlConvert.ToString(date, XmlDateTimeSerializationMode.Local) }
				}
			};
			// The entry reads the name, description and date now, so changes the provider action
			// makes to those keys are sent to the server but not reflected in the returned entry.
			var result = new QuanedexOnlineBackupEntry(metadata);

			// The caller can add keys to the same dictionary that is then posted as the init form.
			metadataProviderAction?.Invoke(metadata.Infos);

			using(var uploadContent = new FormUrlEncodedContent(metadata.Infos))
			using(var uploadInitResponse = await _client.PostAsync(fileName, uploadContent, cancellationToken))
			{
				uploadInitResponse.EnsureSuccessStatusCode();

				var jsonInitResult = await uploadInitResponse.Content.ReadAsStringAsync();
				// The init response body is a JSON string holding the upload id.
				var uploadId = JsonConvert.DeserializeObject<Guid>(jsonInitResult);

				// This client comes from CreateDefaultClient, so it lacks the headers a subclass
				// adds in CreateClient.
				using(var uploadClient = CreateDefaultClient())
				{
					var uploadUrl = $"upload/{uploadId}";

					try
					{
						long transferred = 0;
						var buffer = new byte[1048576];
						using(var input = new FileStream(inputPath, FileMode.Open, FileAccess.Read))
						{
							if(!progress.Initialized)
								progress.Init(input.Length);

							int readLength;
							// ReSharper disable once AssignNullToNotNullAttribute
							while ((readLength = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
							{
								// One PUT per chunk of up to 1 MiB, sent one after another in file
								// order.
								var content = new ByteArrayContent(buffer, 0, readLength);
								var response = await uploadClient.PutAsync(uploadUrl, content, cancellationToken);
								response.EnsureSuccessStatusCode();

								transferred += readLength;
								progress.SetProgress(transferred, -1);
							}
						}

						// An empty POST to "/finalize" tells the server all chunks are in.
						var resultFinish = await uploadClient.PostAsync(uploadUrl + "/finalize", new ByteArrayContent(new byte[] {}), cancellationToken);
						resultFinish.EnsureSuccessStatusCode();
					}
					catch
					{
						// Any failure, cancellation included, posts "/cancel" for the upload id
						// and then rethrows the original exception.
						var resultCancel = await uploadClient.PostAsync(uploadUrl + "/cancel", new ByteArrayContent(new byte[] { }), cancellationToken);
						resultCancel.EnsureSuccessStatusCode();

						throw;
					}
				}
			}

			return result;
		}

		protected virtual HttpClient CreateClient()
		{
			return CreateDefaultClient();
		}

		protected HttpClient CreateDefaultClient()
		{
			// With no proxy configured, UseProxy is false and requests go direct.
			var proxy = Configuration.CreateProxy();
			// The appSetting backup-cloud-url (e.g. http://127.0.0.1:8090/) points the store at another server; the
			// store's path below it stays.
			var server = ConfigurationManager.AppSettings["backup-cloud-url"];
			// Each client has its own cookie container, so cookies persist across requests on that
			// client only.
			var client = new HttpClient(new HttpClientHandler
			{
				Proxy = proxy,
				UseProxy = proxy != null,
				AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
				CookieContainer = new CookieContainer(),
				UseCookies = true
			}) { BaseAddress = String.IsNullOrEmpty(server) ? BaseUrl : new Uri(new Uri(server), BaseUrl.AbsolutePath) };
			return client;
		}

		/// <summary>
		/// Shape of one backup in the server's JSON, with free-form metadata in Infos.
		/// </summary>
		private class BackupFileInfo
		{
			public string Name { get; set; }
			public Dictionary<string, string> Infos { get; set; }
		}

		private class QuanedexOnlineBackupEntry : OnlineBackupEntry
		{
			/// <summary>
			/// Missing metadata falls back: file name to Name, description to empty, timestamp to
			/// the current time.
			/// </summary>
			public QuanedexOnlineBackupEntry(BackupFileInfo info) : base(info.Name, GetFileName(info), GetTimestamp(info), GetDescription(info)) { }

			private static string GetFileName(BackupFileInfo info)
			{
				if(!info.Infos.TryGetValue("AlternativerName", out var val))
					val = info.Name;
				return val;
			}

			private static string GetDescription(BackupFileInfo info)
			{
				if(!info.Infos.TryGetValue("Beschreibung", out var val))
					val = string.Empty;
				return val;
			}

			private static DateTime GetTimestamp(BackupFileInfo info)
			{
				if(!info.Infos.TryGetValue("Datum", out var val))
					return DateTime.Now;

				// Parsed as local time, matching how UploadAsync writes "Datum".
				return XmlConvert.ToDateTime(val, XmlDateTimeSerializationMode.Local);
			}
		}
	}

	internal class QuanedexSupportStorage: QuanedexStorage
	{
		public QuanedexSupportStorage(IBackupConfiguration configuration, string supportId)
			: base(configuration)
		{
			SupportId = supportId;
		}

		public string SupportId { get; }

		protected override Uri BaseUrl => new Uri("https://backupcloud.example/support/");

		protected override HttpClient CreateClient()
		{
			var client = base.CreateClient();

			// Sent on every request made through this storage's main client.
			client.DefaultRequestHeaders.Add(@"X-SupportId", SupportId);

			return client;
		}
	}

	internal class QuanedexBackupStorage: QuanedexStorage
	{
		public QuanedexBackupStorage(IBackupConfiguration configuration) : base(configuration) { }

		protected override Uri BaseUrl => new Uri("https://backupcloud.example/backup/");

		protected override HttpClient CreateClient()
		{
			var client = CreateDefaultClient();

			var credential = DConfiguration.SysCustomerCredentials;
			// Basic authentication: the customer credentials as "user:password", UTF-8 encoded and
			// then Base64 encoded.
			var header = credential.UserName + @":" + credential.Password;
			var base64Header = Convert.ToBase64String(Encoding.UTF8.GetBytes(header));
			client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(@"Basic", base64Header);

			return client;
		}
	}
}
