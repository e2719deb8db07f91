// Stand-in for java.util.Locale (Java class library): a language and country; names of months and
// days come from the matching .NET culture.
using System.Globalization;

namespace java.util
{
	public sealed class Locale : java.lang.Object
	{
		public static readonly Locale GERMANY = new Locale("de", "DE");

		public static readonly Locale GERMAN = new Locale("de", "");

		public static readonly Locale US = new Locale("en", "US");

		public static readonly Locale ENGLISH = new Locale("en", "");

		public static readonly Locale ROOT = new Locale("", "");

		/// <summary>
		/// Java takes the default from the host's settings; here it starts as US.
		/// </summary>
		private static Locale defaultLocale = US;

		private readonly string language;

		private readonly string country;

		public Locale(string language)
			: this(language, "")
		{
		}

		public Locale(string language, string country)
		{
			this.language = language.ToLowerInvariant();
			this.country = country.ToUpperInvariant();
		}

		public static Locale getDefault()
		{
			return defaultLocale;
		}

		public static void setDefault(Locale locale)
		{
			defaultLocale = locale ?? throw new java.lang.NullPointerException();
		}

		public string getLanguage() => language;

		public string getCountry() => country;

		internal CultureInfo culture()
		{
			try
			{
				return language.Length == 0 ? CultureInfo.InvariantCulture : CultureInfo.GetCultureInfo(country.Length == 0 ? language : language + "-" + country);
			}
			catch (CultureNotFoundException)
			{
				return CultureInfo.InvariantCulture;
			}
		}

		public override bool equals(object obj)
		{
			return obj is Locale other && other.language == language && other.country == country;
		}

		public override int hashCode()
		{
			// Java's Locale.hashCode does not hash toString(), so values differ from Java's.
			return java.lang.String.instancehelper_hashCode(toString());
		}

		public override string toString()
		{
			return country.Length == 0 ? language : language + "_" + country;
		}
	}
}
