// Stand-in for the eXTra receivers of the social insurance (GKV communication server), which cannot be reached from here:
// a local HTTP server on 127.0.0.1 that keeps answers queued per sender (company number) and procedure. A query
// (DataType "Query") gets the sender's queued answers of its procedure as packages; an acknowledgement (DataType
// "Acknowledgement") removes the answers it names. A request without sender gets the error flag E001; one that is no
// eXTra request gets HTTP 500.
// Start: mono ExtraServer.exe [port] [folder] (default 8090); each file <folder>/<company number>/<procedure>/<name> is
// queued at the start. Point the program at it with the setting Oluemp.KomServerUrl=http://127.0.0.1:<port>/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using ExtraStandard;

namespace ExtraServer
{
  public class ExtraServer : IDisposable
  {
    readonly HttpListener _listener = new HttpListener();
    readonly List<Answer> _answers = new List<Answer>();
    int _responses;

    class Answer
    {
      public string Sender, Procedure, ResponseId, RequestId;
      public byte[] Data;
      public List<ExtraFlag> Flags;
    }

    public ExtraServer(int port)
    {
      _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
      _listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
      using (var server = new ExtraServer(args.Length > 0 ? int.Parse(args[0]) : 8090))
      {
        if (args.Length > 1)
          foreach (var file in Directory.GetFiles(args[1], "*", SearchOption.AllDirectories))
          {
            var procedure = Path.GetDirectoryName(file);
            server.Enqueue(Path.GetFileName(Path.GetDirectoryName(procedure)), Path.GetFileName(procedure), Path.GetFileName(file), File.ReadAllBytes(file));
          }
        Console.WriteLine("eXTra stand-in listening on 127.0.0.1; Enter ends it");
        Console.ReadLine();
      }
    }

    /// <summary>Queues an answer of a procedure for a sender, to the request of the given id; gives its response id.</summary>
    public string Enqueue(string sender, string procedure, string requestId, byte[] data, params ExtraFlag[] flags)
    {
      lock (_answers)
      {
        var answer = new Answer { Sender = sender, Procedure = procedure, RequestId = requestId, Data = data, Flags = flags.ToList(), ResponseId = $"R{++_responses:D6}" };
        _answers.Add(answer);
        return answer.ResponseId;
      }
    }

    /// <summary>The answers still queued for a sender.</summary>
    public int Count(string sender)
    {
      lock (_answers)
        return _answers.Count(x => x.Sender == sender);
    }

    void Serve()
    {
      while (_listener.IsListening)
      {
        HttpListenerContext context;
        try
        {
          context = _listener.GetContext();
        }
        catch (Exception)
        {
          return;
        }
        var response = context.Response;
        {
          try
          {
            byte[] request;
            using (var ms = new MemoryStream())
            {
              context.Request.InputStream.CopyTo(ms);
              request = ms.ToArray();
            }
            var answer = ExtraUtilities.Serialize(Respond(ExtraUtilities.Deserialize<TransportRequest>(request)));
            response.ContentType = "text/xml";
            response.OutputStream.Write(answer, 0, answer.Length);
          }
          catch (Exception ex)
          {
            response.StatusCode = 500;
            response.StatusDescription = "Keine eXTra-Anfrage";
            Console.Error.WriteLine(ex.Message);
          }
        }
        // Close, not Dispose: Mono's Dispose aborts the connection that the answer's Keep-Alive offers for the next request
        response.Close();
      }
    }

    TransportResponse Respond(TransportRequest request)
    {
      var details = request.TransportHeader.RequestDetails;
      var flags = new List<ExtraFlag>();
      var packages = new List<Package>();
      string sender = request.TransportHeader.SenderID?.Value;
      lock (_answers)
      {
        if (string.IsNullOrEmpty(sender))
          flags.Add(new ExtraFlag { Code = "E001", Text = "Absender fehlt", Weight = ExtraFlagWeight.Error });
        else if (details.DataType == "Acknowledgement")
          _answers.RemoveAll(x => x.Sender == sender && request.TransportBody.Acknowledge.Contains(x.ResponseId));
        else
          packages.AddRange(_answers.Where(x => x.Sender == sender && x.Procedure == details.Procedure).Select(x => new Package
          {
            PackageHeader = new TransportResponseHeader
            {
              RequestDetails = new RequestDetails { RequestID = new ClassifiableId { Value = x.RequestId } },
              ResponseDetails = new ResponseDetails { ResponseID = new ClassifiableId { Value = x.ResponseId }, Report = x.Flags },
            },
            ReceiverID = sender,
            Data = x.Data,
          }));
      }
      return new TransportResponse
      {
        TransportHeader = new TransportResponseHeader
        {
          RequestDetails = new RequestDetails { RequestID = details.RequestID },
          ResponseDetails = new ResponseDetails { ResponseID = new ClassifiableId { Value = Guid.NewGuid().ToString("N") }, Report = flags },
        },
        TransportBody = packages,
      };
    }

    public void Dispose() => _listener.Close();
  }
}
