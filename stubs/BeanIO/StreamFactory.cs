// Stand-in for BeanIO (not served): the stream factory that loads a BeanIO XML mapping and opens readers on its
// fixed-length streams. Only what Eve calls: NewInstance, Load, CreateReader.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BeanIO
{
  public class StreamFactory
  {
    readonly Dictionary<string, StreamMapping> _streams = new Dictionary<string, StreamMapping>();
    readonly Dictionary<string, XElement> _templates = new Dictionary<string, XElement>();

    public static StreamFactory NewInstance() => new StreamFactory();

    /// <summary>Reads a mapping file: its type handlers and fixed-length streams of records, segments and fields.</summary>
    public void Load(Stream mapping)
    {
      var root = XDocument.Load(mapping).Root;
      var handlers = root.Elements().Where(e => e.Name.LocalName == "typeHandler")
        .ToDictionary(e => (string)e.Attribute("name"), e => (ITypeHandler)Activator.CreateInstance(FindType((string)e.Attribute("class"))));
      foreach (var template in root.Elements().Where(e => e.Name.LocalName == "template"))
        _templates[(string)template.Attribute("name")] = template;
      foreach (var stream in root.Elements().Where(e => e.Name.LocalName == "stream"))
      {
        // Only fixed-length streams are read here: any other stream format throws
        // NotSupportedException in this stub, while BeanIO itself also loads csv, delimited and
        // xml streams.
        if ((string)stream.Attribute("format") != "fixedlength")
          throw new NotSupportedException($"BeanIO stream format {(string)stream.Attribute("format")}");
        var records = stream.Elements().Where(e => e.Name.LocalName == "record").Select(e => ReadGroup(e, handlers)).ToList();
        _streams[(string)stream.Attribute("name")] = new StreamMapping(records);
      }
    }

    public IBeanReader CreateReader(string name, TextReader reader)
    {
      StreamMapping stream;
      if (!_streams.TryGetValue(name, out stream))
        throw new ArgumentException($"Keine Stream-Definition '{name}' geladen");
      return new FixedLengthReader(stream, reader);
    }

    /// <summary>The children of an element, each include replaced by its template's children.</summary>
    IEnumerable<XElement> Expand(XElement e) =>
      e.Elements().SelectMany(c => c.Name.LocalName == "include" ? Expand(_templates[(string)c.Attribute("template")]) : new[] { c });

    static Type FindType(string name)
    {
      var type = Type.GetType(name) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
      if (type == null)
        throw new TypeLoadException($"BeanIO: Klasse {name} nicht gefunden");
      return type;
    }

    GroupMapping ReadGroup(XElement e, Dictionary<string, ITypeHandler> handlers)
    {
      var group = new GroupMapping
      {
        Name = (string)e.Attribute("name"),
        Type = FindType((string)e.Attribute("class")),
        IsList = (string)e.Attribute("collection") == "list",
        MaxOccurs = (string)e.Attribute("maxOccurs") is string max && max != "unbounded" ? int.Parse(max) : int.MaxValue,
      };
      foreach (var child in Expand(e))
      {
        if (child.Name.LocalName == "segment")
        {
          group.Members.Add(ReadGroup(child, handlers));
          continue;
        }
        var handler = (string)child.Attribute("typeHandler");
        group.Members.Add(new FieldMapping
        {
          Name = (string)child.Attribute("name"),
          Length = (int)child.Attribute("length"),
          Literal = (string)child.Attribute("literal"),
          IsRecordId = (bool?)child.Attribute("rid") ?? false,
          Ignore = (bool?)child.Attribute("ignore") ?? false,
          Format = (string)child.Attribute("format"),
          Handler = handler == null ? null : handlers[handler],
        });
      }
      return group;
    }
  }
}
