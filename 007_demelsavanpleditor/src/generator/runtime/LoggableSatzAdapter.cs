/*
 * Wraps a SatzInterface record, forwards each getter and setter to it and traces the access to the
 * given Logger with the field's two names, its indices and the value. Getters read first and log
 * the result. Setters write first and log afterwards, so a call that throws in the wrapped record
 * leaves no trace line. getSubSatz wraps the returned sub record in a new adapter sharing the same
 * logger, so nested accesses are traced too. Serialization goes through IKVM's serialization
 * helpers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using IKVM.Attributes;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	[Serializable]
	internal class LoggableSatzAdapter : java.lang.Object, SatzInterface, java.io.Serializable.__Interface, ISerializable
	{
		/// <summary>
		/// Builds an index suffix such as "[2][0]" from the field's indices and logs operation and
		/// type joined, e.g. "getLong(\"TB/DSB\")[2]: 42", with TB and DSB taken from getFeldNameTB
		/// and getFeldNameDSB. With a null field nothing is logged.
		/// </summary>
		protected internal virtual void logAccess([In] string operation, [In] string typ, [In] FeldDeskriptorInterface feld, [In] string wert)
		{
			string text = "";
			if (feld != null)
			{
				if (feld.getIndizes() != null && feld.getIndizes().Length > 0)
				{
					for (int i = 0; i < feld.getIndizes().Length; i++)
					{
						text = new StringBuffer().append(text).append("[").append(feld.getIndizes()[i])
							.append("]")
							.toString();
					}
				}
				logger.trace(new StringBuffer().append(operation).append(typ).append("(\"")
					.append(feld.getFeldNameTB())
					.append("/")
					.append(feld.getFeldNameDSB())
					.append("\")")
					.append(text)
					.append(": ")
					.append(wert)
					.toString());
			}
		}

		public LoggableSatzAdapter([In] SatzInterface satz, [In] Logger logger)
		{
			this.satz = satz;
			this.logger = logger;
		}

		public virtual bool getBool([In] FeldDeskriptorInterface feld)
		{
			// Reads before logging, so the logged text is the value actually returned.
			int flag = satz.getBool(feld) ? 1 : 0;
			logAccess("get", "Bool", feld, java.lang.Boolean.toString(flag != 0));
			if (flag != 0)
			{
				return true;
			}
			return false;
		}

		public virtual double getDouble([In] FeldDeskriptorInterface feld)
		{
			double doubleValue = (double)satz.getDouble(feld);
			logAccess("get", "Double", feld, java.lang.Double.toString(doubleValue));
			return doubleValue;
		}

		public virtual int getLaenge([In] FeldDeskriptorInterface feld, [In] int[] indizes)
		{
			// The index suffix here comes from the indizes argument, not from feld.getIndizes(),
			// so the log shows the position whose length was queried.
			int laenge = satz.getLaenge(feld, indizes);
			string text = "";
			if (indizes != null && indizes.Length > 0)
			{
				for (int i = 0; i < indizes.Length; i++)
				{
					text = new StringBuffer().append(text).append("[").append(indizes[i])
						.append("]")
						.toString();
				}
			}
			logger.trace(new StringBuffer().append("getLaenge(\"").append(feld.getFeldNameTB())
				.append("/")
				.append(feld.getFeldNameDSB())
				.append("\")")
				.append(text)
				.append(": ")
				.append(laenge)
				.toString());
			return laenge;
		}

		public virtual long getLong([In] FeldDeskriptorInterface feld)
		{
			long num = satz.getLong(feld);
			logAccess("get", "Long", feld, Long.toString(num));
			return num;
		}

		public virtual string getString([In] FeldDeskriptorInterface feld)
		{
			string text = satz.getString(feld);
			logAccess("get", "String", feld, text);
			return text;
		}

		public virtual SatzInterface getSubSatz([In] FeldDeskriptorInterface feld)
		{
			SatzInterface subSatz = satz.getSubSatz(feld);
			string text = "";
			if (feld != null)
			{
				if (feld.getIndizes() != null && feld.getIndizes().Length > 0)
				{
					for (int i = 0; i < feld.getIndizes().Length; i++)
					{
						text = new StringBuffer().append(text).append("[").append(feld.getIndizes()[i])
							.append("]")
							.toString();
					}
				}
				logger.trace(new StringBuffer().append("getSubSatz(\"").append(feld.getFeldNameTB())
					.append("/")
					.append(feld.getFeldNameDSB())
					.append("\")")
					.append(text)
					.toString());
			}
			// Hands back a new adapter around the sub record with the same logger, so accesses on
			// it are traced as well instead of bypassing the log.
			return new LoggableSatzAdapter(subSatz, logger);
		}

		public virtual bool hatWert([In] FeldDeskriptorInterface feld)
		{
			// The presence check is logged as true or false after the field names and indices.
			int flag = satz.hatWert(feld) ? 1 : 0;
			string text = "";
			if (feld != null)
			{
				if (feld.getIndizes() != null && feld.getIndizes().Length > 0)
				{
					for (int i = 0; i < feld.getIndizes().Length; i++)
					{
						text = new StringBuffer().append(text).append("[").append(feld.getIndizes()[i])
							.append("]")
							.toString();
					}
				}
				logger.trace(new StringBuffer().append("hatWert(\"").append(feld.getFeldNameTB())
					.append("/")
					.append(feld.getFeldNameDSB())
					.append("\")")
					.append(text)
					.append(": ")
					.append(flag != 0)
					.toString());
			}
			if (flag != 0)
			{
				return true;
			}
			return false;
		}

		public virtual void setBool([In] FeldDeskriptorInterface feld, [In] bool wert)
		{
			int flag = wert ? 1 : 0;
			// Forwards before logging, so only writes that the wrapped record completed without
			// throwing appear in the trace.
			satz.setBool(feld, flag != 0);
			logAccess("set", "Bool", feld, java.lang.Boolean.toString(flag != 0));
		}

		public virtual void setDouble([In] FeldDeskriptorInterface feld, [In] double wert)
		{
			satz.setDouble(feld, (double)wert);
			logAccess("set", "Double", feld, java.lang.Double.toString((double)wert));
		}

		public virtual void setLeerWert([In] FeldDeskriptorInterface feld)
		{
			satz.setLeerWert(feld);
			// Clearing a field logs the literal "<leer>" in place of a value.
			logAccess("set", "LeerWert", feld, "<leer>");
		}

		public virtual void setLong([In] FeldDeskriptorInterface feld, [In] long wert)
		{
			satz.setLong(feld, wert);
			logAccess("set", "Long", feld, Long.toString(wert));
		}

		public virtual void setString([In] FeldDeskriptorInterface feld, [In] string wert)
		{
			satz.setString(feld, wert);
			logAccess("set", "String", feld, wert);
		}

		/// <summary>
		/// Delegates to IKVM's writeObject helper; the protected constructor below restores the
		/// object through the matching readObject call.
		/// </summary>
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		[SecurityCritical]
		void System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			// The explicit interface member forwards to the protected virtual method, so
			// subclasses can override serialization.
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected LoggableSatzAdapter(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>
		/// The record that every call is forwarded to; together with logger it is passed on to
		/// sub-record adapters.
		/// </summary>
		internal SatzInterface satz;

		internal Logger logger;

		private const global::System.Int64 serialVersionUID = 7534850489733480396L;
	}
}
