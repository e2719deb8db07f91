// Stand-in for BeanIO (not served): reads a fixed-length stream, one record a line. A line is matched to the first record
// whose record-id fields hold their literals; its fields are cut in order, unpadded (trailing blanks) and set on a new bean
// of the record's class; a list segment repeats while the line has room and, where it has a literal, while it starts with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace BeanIO
{
  class StreamMapping
  {
    public StreamMapping(List<GroupMapping> records) { Records = records; }
    public List<GroupMapping> Records { get; }
  }

  class GroupMapping
  {
    public string Name;
    public Type Type;
    public bool IsList;
    public int MaxOccurs;
    public readonly List<object> Members = new List<object>();

    public int Length => Members.Sum(m => m is FieldMapping f ? f.Length : ((GroupMapping)m).IsList ? 0 : ((GroupMapping)m).Length);

    /// <summary>True when every record-id field of the group holds its literal at pos.</summary>
    public bool Matches(string line, int pos)
    {
      foreach (var member in Members)
      {
        var field = member as FieldMapping;
        if (field == null) break;
        if (field.IsRecordId && (pos + field.Length > line.Length || line.Substring(pos, field.Length) != field.Literal.PadRight(field.Length)))
          return false;
        pos += field.Length;
      }
      return true;
    }
  }

  class FieldMapping
  {
    public string Name;
    public int Length;
    public string Literal;
    public bool IsRecordId;
    public bool Ignore;
    public string Format;
    public ITypeHandler Handler;
  }

  class FixedLengthReader : IBeanReader
  {
    readonly StreamMapping _stream;
    readonly TextReader _reader;
    int _lineNumber;

    public FixedLengthReader(StreamMapping stream, TextReader reader)
    {
      _stream = stream;
      _reader = reader;
    }

    public object Read()
    {
      string line;
      do
      {
        line = _reader.ReadLine();
        if (line == null) return null;
        _lineNumber++;
      }
      while (line.Length == 0);

      var record = _stream.Records.FirstOrDefault(r => r.Matches(line, 0));
      // A line that matches no record throws InvalidDataException here, whereas BeanIO throws its
      // UnidentifiedRecordException.
      if (record == null)
        throw new InvalidDataException($"Satz {_lineNumber} entspricht keiner Satzart: {line.Substring(0, Math.Min(8, line.Length))}");
      int pos = 0;
      return ReadBean(record, line, ref pos);
    }

    object ReadBean(GroupMapping group, string line, ref int pos)
    {
      var bean = Activator.CreateInstance(group.Type);
      foreach (var member in group.Members)
      {
        if (member is GroupMapping segment)
        {
          var property = group.Type.GetProperty(segment.Name);
          if (segment.IsList)
          {
            var list = (IList)(property.GetValue(bean) ?? Activator.CreateInstance(property.PropertyType));
            property.SetValue(bean, list);
            for (int n = 0; n < segment.MaxOccurs && pos < line.Length && line.Substring(pos).Trim().Length > 0 && segment.Matches(line, pos); n++)
              list.Add(ReadBean(segment, line, ref pos));
          }
          else
            property.SetValue(bean, ReadBean(segment, line, ref pos));
          continue;
        }
        var field = (FieldMapping)member;
        string text = pos >= line.Length ? string.Empty : line.Substring(pos, Math.Min(field.Length, line.Length - pos));
        pos += field.Length;
        if (field.Ignore) continue;
        var target = group.Type.GetProperty(field.Name);
        if (target == null)
          throw new InvalidOperationException($"{group.Type.Name} hat kein Feld {field.Name}");
        target.SetValue(bean, Convert(text.TrimEnd(' '), target.PropertyType, field));
      }
      return bean;
    }

    object Convert(string text, Type type, FieldMapping field)
    {
      try
      {
        if (field.Handler != null) return field.Handler.Parse(text, field.Format);
        var underlying = Nullable.GetUnderlyingType(type);
        if (underlying != null)
        {
          if (text.Trim().Length == 0) return null;
          type = underlying;
        }
        if (type == typeof(string)) return text;
        if (type == typeof(DateTime)) return DateTime.ParseExact(text, field.Format, CultureInfo.InvariantCulture);
        if (type == typeof(decimal))
        {
          // an implied decimal format (e.g. "0.00") gives the count of digits after the point
          int decimals = field.Format != null && field.Format.Contains(".") ? field.Format.Length - field.Format.IndexOf('.') - 1 : 0;
          return decimal.Parse(text.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture) / (decimal)Math.Pow(10, decimals);
        }
        return System.Convert.ChangeType(text.Trim(), type, CultureInfo.InvariantCulture);
      }
      catch (FormatException e)
      {
        // A bad field value ends the read with InvalidDataException, whereas BeanIO reports field
        // errors through its InvalidRecordException.
        throw new InvalidDataException($"Satz {_lineNumber}, Feld {field.Name}: ungültiger Wert '{text}'", e);
      }
    }

    public void Dispose() => _reader.Dispose();
  }
}
