/*
 * Fills an email template with values from a collection of records, driven by a list of tag
 * definitions. The template is split around marker strings into a prefix, a body that is repeated
 * once per record, and a suffix. Each tag is filled from the current date, from a matching tax
 * value on the record, or from the record property that the tag names. Prefix and suffix are
 * filled in place as records are processed, so once a tag is replaced there, later records cannot
 * change it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
	public partial class Common
	{
		/// <summary>
		/// When records is empty, the result is the prefix and suffix with their tags left
		/// unreplaced.
		/// </summary>
		private string ReplaceTags(string template, dynamic records, List<Usuarios_CorreosPlantillasTags> tags, bool singleRecord = false)
		{
			int start;
			int end;
			string prefix = string.Empty;
			string suffix = string.Empty;
			string body = string.Empty;
			if (template.Contains(ResourceStrings.xmy(60286)))
			{
				start = template.IndexOf(ResourceStrings.xmy(60286));
				end = template.Length;
				if (template.Contains(ResourceStrings.xmy(60175)))
				{
					// The end index moves past the end marker by a looked-up offset, so the marker
					// falls inside the body and stays out of the suffix.
					end = template.IndexOf(ResourceStrings.xmy(60175)) + Lookup.GetInt(8);
				}
				body = template.Substring(start, end - start);
				prefix = template.Substring(0, start);
				// Both markers are stripped from the body only after prefix, body and suffix have
				// been cut.
				body = body.Replace(ResourceStrings.xmy(60286), "").Replace(ResourceStrings.xmy(60175), "");
				suffix = template.Substring(end, template.Length - end);
			}
			else
			{
				// With no start marker, the whole template is treated as the repeated body.
				body = template;
			}
			string result = string.Empty;
			foreach (var item in records)
			{
				double number;
				string row = body;
				foreach (Usuarios_CorreosPlantillasTags tag in tags)
				{
					if (tag.Tag == ResourceStrings.xmy(60188))
					{
						// The date tag takes the current time, formatted with the same resource
						// format used for date property values.
						prefix = prefix.Replace(tag.Tag, DateTime.Now.ToString(ResourceStrings.xmy(27026)));
						row = row.Replace(tag.Tag, DateTime.Now.ToString(ResourceStrings.xmy(27026)));
						suffix = suffix.Replace(tag.Tag, DateTime.Now.ToString(ResourceStrings.xmy(27026)));
						continue;
					}
					if (tag.Tag.StartsWith(ResourceStrings.xmy(60195)))
					{
						TaxLineFilter filter = new TaxLineFilter();
						string code = tag.Tag.ToString();
						filter.Key = code.Replace(ResourceStrings.xmy(7784), "");
						// Tax tags require the current item to be convertible to ImpuestoUI, and
						// the first value matching the stripped key is used.
						ImpuestoUI impuesto = item;
						string taxValue = ((IEnumerable<ValoresImpUI>)impuesto.Valores).ToList()
							.Where(filter.Matches)
							.Select(DelegateCache.Instance.GetValueText)
							.FirstOrDefault() ?? string.Empty;
						// If no tax value matches the key, the tag is replaced by empty text.
						row = row.Replace(tag.Tag, taxValue.ToString());
						prefix = prefix.Replace(tag.Tag, taxValue.ToString());
						suffix = suffix.Replace(tag.Tag, taxValue.ToString());
						continue;
					}
					// Any other tag is resolved by reflection; if the named property does not
					// exist on the item, the tag stays in the text.
					PropertyInfo property = item.GetType().GetProperty(tag.IdPropertyAplicant);
					if (property != null)
					{
						string value = "";
						Type propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
						if (propertyType == typeof(string))
						{
							value = Convert.ToString(property.GetValue(item, null) ?? "");
						}
						else
						{
							// A null non-string property is replaced with a resource default text,
							// while a null string becomes empty.
							value = Convert.ToString(property.GetValue(item, null) ?? ResourceStrings.xmy(20645));
						}
						if (double.TryParse(value, out number))
						{
							// Numbers are reformatted unless the property is an int or its name
							// contains a given resource string.
							if (propertyType != typeof(int) && !property.Name.Contains(ResourceStrings.xmy(60115)))
							{
								value = number.ToString(ResourceStrings.xmy(60125));
							}
						}
						DateTime date;
						if (DateTime.TryParse(value, out date))
						{
							// Decimal properties keep their numeric text even when it also parses
							// as a date.
							if (propertyType != typeof(decimal))
							{
								value = date.ToString(ResourceStrings.xmy(27026));
							}
						}
						// Prefix and suffix always receive the plain value; the special cases
						// below change only the row.
						prefix = prefix.Replace(tag.Tag, value);
						suffix = suffix.Replace(tag.Tag, value);
						// For these special values the tag, or the tag combined with surrounding
						// resource text, is swapped for fixed text instead of the value.
						if (value.Contains(ResourceStrings.xmy(60148)))
						{
							if (row.Contains(ResourceStrings.xmy(60145) + tag.Tag))
							{
								row = row.Replace(ResourceStrings.xmy(60145) + tag.Tag, ResourceStrings.xmy(60157));
							}
							else
							{
								row = row.Replace(tag.Tag, ResourceStrings.xmy(60037));
							}
						}
						else if (value.Contains(ResourceStrings.xmy(60043)))
						{
							if (row.Contains(string.Concat(ResourceStrings.xmy(60145), tag.Tag, ResourceStrings.xmy(60053))))
							{
								row = row.Replace(string.Concat(ResourceStrings.xmy(60145), tag.Tag, ResourceStrings.xmy(60053)), ResourceStrings.xmy(27830));
							}
							else if (row.Contains(ResourceStrings.xmy(60145) + tag.Tag))
							{
								row = row.Replace(ResourceStrings.xmy(60145) + tag.Tag, ResourceStrings.xmy(27830));
							}
							else
							{
								row = row.Replace(tag.Tag, ResourceStrings.xmy(60058));
							}
						}
						else
						{
							row = row.Replace(tag.Tag, value);
						}
					}
				}
				// With singleRecord, each row overwrites the previous one, so only the last
				// record's row is kept.
				if (singleRecord)
				{
					result = row;
				}
				else
				{
					result = result + row;
				}
			}
			result = string.Concat(prefix, result, suffix);
			return result;
		}
	}
}
