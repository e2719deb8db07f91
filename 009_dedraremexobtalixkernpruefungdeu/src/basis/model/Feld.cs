using System;

using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;


namespace de.draremex.obtalix.kernpruefung.deuev.basis.model
{

	/// <summary>
	/// One fixed-format field of a block, holding its raw text and an optional schema name.
	/// </summary>
	public class Feld : java.lang.Object
	{

		/// <summary>
		/// Der Feldinhalt als String.
		/// </summary>
		[NonSerialized]
		private string value;

		/// <summary>
		/// Der getrimmte Feldinhalt.
		/// </summary>
		[NonSerialized]
		private string trimmedValue;

		/// <summary>
		/// Der Feldname im Schema.
		/// </summary>
		[NonSerialized]
		private FeldName name;

		/// <summary>
		/// Flag das anzeigt, ob der Feldinhalt fehlerfrei geparst werden konnte.
		/// </summary>
		private bool fehlerfrei;

		public virtual void setFehlerfrei(bool fehlerfrei)
		{
			this.fehlerfrei = fehlerfrei;
		}

		public virtual bool isFehlerfrei()
		{
			return fehlerfrei;
		}

		public virtual FeldName getName()
		{
			return name;
		}


		public override int hashCode()
		{
			int prime = 31;
			int result = 1;
			// Hash combines only name and value, the same fields equals compares, so equal fields
			// hash alike; fehlerfrei is left out of both.
			result = prime * result + ((name != null ? java.lang.Object.instancehelper_hashCode(name) : 0));
			result = prime * result + ((value != null ? java.lang.String.instancehelper_hashCode(value) : 0));
			return result;
		}

		public override bool equals(object obj)
		{

			if (this == obj)
			{
				return true;
			}

			if (obj == null)
			{
				return false;
			}

			// Exact runtime type check: a subclass instance never equals a plain Feld even with
			// the same name and value.
			if (this.GetType() != obj.GetType())
			{
				return false;
			}

			Feld feld = (Feld) obj;
			if (name == null)
			{
				if (feld.name != null)
				{
					return false;
				}
			}
			else if (!java.lang.Object.instancehelper_equals(name, feld.name))
			{
				return false;
			}
			if (value == null)
			{
				if (feld.value != null)
				{
					return false;
				}
			}
			else if (!java.lang.String.instancehelper_equals(value, feld.value))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Erstellt ein Feld </summary>
		/// <param name="value"> Wert im String Format
		/// 
		/// @since 0.1.0 </param>
		public Feld(string value)
		{
			this.value = value;
			// A new field starts as error-free; parsing code must clear the flag explicitly.
			this.fehlerfrei = true;
		}

		/// <summary>
		/// Erstellt ein Feld </summary>
		/// <param name="name"> Name des Feldes </param>
		/// <param name="value"> Wert des Feldes im String Format
		/// 
		/// @since 0.1.0 </param>
		public Feld(FeldName name, string value)
		{
			this.value = value;
			this.name = name;
			this.fehlerfrei = true;
		}

		public virtual string getValue()
		{
			return value;
		}

		public virtual void setValue(string value)
		{
			this.value = value;
			// Keeps trimmedValue in step with value; only trailing whitespace is stripped, so "AB
			// " becomes "AB" while "  AB" is unchanged.
			this.trimmedValue = StringUtils.stripEnd(value, null);
		}

		public virtual string getTrimmedValue()
		{
			// Lazily computed for fields built through a constructor, which sets value but leaves
			// trimmedValue null.
			if (trimmedValue == null && value != null)
			{
				trimmedValue = StringUtils.stripEnd(value, null);
			}
			return trimmedValue;
		}

		public override string toString()
		{
			return (new StringBuilder("Feld name=")).append(name).append("[").append(value).append("]").toString();
		}
	}

}
