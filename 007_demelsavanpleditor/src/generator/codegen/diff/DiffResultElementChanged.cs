/*
 * Represents one changed attribute of a meta element, holding the attribute name and the old and
 * new values as strings. getDiffDescription renders a one-line text once and caches it.
 * getDiffDescriptionAsHtmlPart renders a two-column HTML table in which each side is highlighted
 * against the other by getDifferencesHtmlStyled.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal sealed class DiffResultElementChanged : DiffResult
	{
		private string attribute;

		/// <summary>
		/// Cache for getDiffDescription; it stays null until the first call.
		/// </summary>
		private string description;

		private string value1;

		private string value2;

		/// <summary>
		/// The elements and a non-empty attribute are required. value1 and value2 may be null,
		/// which getDifferencesHtmlStyled handles the same as an empty string.
		/// </summary>
		internal DiffResultElementChanged(de.melsavan.pleditor.generator.meta.MetaElement m1, de.melsavan.pleditor.generator.meta.MetaElement m2, string attribute, string value1, string value2, int diffType, int contextType) : base(m1, m2, diffType, contextType)
		{
			this.attribute = null;
			this.description = null;
			if (m1 == null || m2 == null || attribute == null)
			{
				throw new NullPointerException();
			}
			if (String.instancehelper_equals(attribute, ""))
			{
				throw new IllegalArgumentException("Attribute darf nicht leer sein!");
			}
			this.attribute = attribute;
			this.value1 = value1;
			this.value2 = value2;
		}

		/// <summary>
		/// Returns value_1 split into a common prefix, a differing middle and a common suffix
		/// relative to value_2, with only the middle wrapped in a yellow span. Example: "abcXde"
		/// against "abYde" stops the prefix at 2, trims the suffix down to index 3, and gives "ab",
		/// then highlighted "cX", then "de".
		/// </summary>
		private string getDifferencesHtmlStyled(string value_1, string value_2)
		{
			StringBuilder sb = new StringBuilder();
			int num;
			int num4;
			// An empty value_1 yields an empty string; an empty value_2 highlights all of value_1.
			if (value_1 != null && String.instancehelper_length(value_1) > 0)
			{
				if (value_2 != null && String.instancehelper_length(value_2) > 0)
				{
					char[] array = String.instancehelper_toCharArray(value_1);
					char[] array2 = String.instancehelper_toCharArray(value_2);
					num = 0;
					while (num < array.Length)
					{
						if (num < array2.Length)
						{
							char c = array[num];
							char c2 = array2[num];
							if (c != c2)
							{
								break;
							}
						}
						else
						{
							break;
						}
						num++;
					}
					num4 = array.Length - 1;
					// This scan is skipped when value_1 is a prefix of value_2; num4 then stays
					// below num and the text comes back unhighlighted. The loop bounds stop the
					// suffix from reaching into the prefix.
					bool flag = num < array.Length;
					if (flag)
					{
						for (int num2 = array2.Length - 1; num4 >= num && num2 >= num; num2--)
						{
							char c3 = array[num4];
							char c4 = array2[num2];
							bool flag2 = c3 != c4;
							if (flag2)
							{
								break;
							}
							num4--;
						}
					}
					bool flag3 = num > 0;
					if (flag3)
					{
						sb.append(array, 0, num);
					}
					bool flag4 = num4 >= num;
					if (flag4)
					{
						sb.append("<span style=\"background-color: yellow;\">");
						sb.append(array, num, num4 - num + 1);
						sb.append("</span>");
					}
					bool flag5 = num4 + 1 < array.Length;
					if (flag5)
					{
						sb.append(array, num4 + 1, array.Length - num4 - 1);
					}
				}
				else
				{
					sb.append("<span style=\"background-color: yellow;\">");
					sb.append(value_1);
					sb.append("</span>");
				}
			}
			return sb.toString();
		}

		public string getAttribute()
		{
			return this.attribute;
		}

		/// <summary>
		/// Built on the first call from the element's long name, its name when it is a
		/// MetaMelsavanObjekt, and the attribute with both values; later calls return the cached
		/// string.
		/// </summary>
		public sealed override string getDiffDescription()
		{
			bool flag = this.description == null;
			if (flag)
			{
				StringBuffer stringBuffer = new StringBuffer();
				stringBuffer.append(DiffElement.getDiffElement(this.getMetaElement1()).getLongName());
				bool flag2 = this.getMetaElement1() is de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt;
				if (flag2)
				{
					stringBuffer.append(" (Name: ");
					stringBuffer.append(((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)this.getMetaElement1()).getName());
					stringBuffer.append(")");
				}
				stringBuffer.append(" geändert ['");
				stringBuffer.append(this.attribute);
				stringBuffer.append("': '");
				stringBuffer.append(this.value1);
				stringBuffer.append("' => '");
				stringBuffer.append(this.value2);
				stringBuffer.append("']");
				this.description = stringBuffer.toString();
			}
			return this.description;
		}

		/// <summary>
		/// The left cell shows value1 highlighted against value2, and the right cell shows value2
		/// highlighted against value1, under the optional captions s1 and s2.
		/// </summary>
		public override string getDiffDescriptionAsHtmlPart(int width, string s1, string s2)
		{
			string text;
			string text2;
			// These attributes hold multi-line text, so they are set in <code>. Line feeds become
			// <br>, and each double space becomes "&nbsp; " so that HTML does not collapse the
			// indentation.
			if (String.instancehelper_equals(this.attribute, "Spezifikation") || String.instancehelper_equals(this.attribute, "PL-Spezifikation") || String.instancehelper_equals(this.attribute, "Wertebereich"))
			{
				StringBuffer stringBuffer = new StringBuffer("<code>");
				string instance = this.getDifferencesHtmlStyled(this.value1, this.value2).Replace("\n", "<br>");
				text2 = stringBuffer.append(instance.Replace("  ", "&nbsp; ")).append("</code>").toString();
				StringBuffer stringBuffer2 = new StringBuffer("<code>");
				string instance3 = this.getDifferencesHtmlStyled(this.value2, this.value1).Replace("\n", "<br>");
				text = stringBuffer2.append(instance3.Replace("  ", "&nbsp; ")).append("</code>").toString();
			}
			else
			{
				text2 = this.getDifferencesHtmlStyled(this.value1, this.value2);
				text = this.getDifferencesHtmlStyled(this.value2, this.value1);
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append("<p>Attribut <b>").append(this.attribute).append("</b> geändert</p><br>");
			// The table takes 77 % of the given width; for example, width 1000 gives about 770 px.
			stringBuilder.append("<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width: ").append(width * 0.77).append("px;\">");
			// The header row is written only when at least one caption is given; a missing caption
			// leaves its cell empty.
			bool flag = s1 != null || s2 != null;
			if (flag)
			{
				stringBuilder.append("<tr>");
				stringBuilder.append("<th style=\"border-left: 1px solid silver; border-top: 1px solid silver; border-right: 1px solid silver;\">");
				bool flag2 = s1 != null;
				if (flag2)
				{
					stringBuilder.append(s1);
				}
				stringBuilder.append("</th>");
				stringBuilder.append("<th style=\"border-top: 1px solid silver; border-right: 1px solid silver;\">");
				bool flag3 = s2 != null;
				if (flag3)
				{
					stringBuilder.append(s2);
				}
				stringBuilder.append("</th>");
				stringBuilder.append("</tr>");
			}
			stringBuilder.append("<tr>");
			stringBuilder.append("<td valign=\"top\" style=\"border-left: 1px solid silver; border-top: 1px solid silver; border-right: 1px solid silver; border-bottom: 1px solid silver;\">").append(text2).append("</td>");
			stringBuilder.append("<td valign=\"top\" style=\"border-top: 1px solid silver; border-right: 1px solid silver; border-bottom: 1px solid silver;\">").append(text).append("</td>");
			stringBuilder.append("</tr> ");
			stringBuilder.append("</table>");
			return stringBuilder.toString();
		}

		public string getValue1()
		{
			return this.value1;
		}

		public string getValue2()
		{
			return this.value2;
		}
	}
}
