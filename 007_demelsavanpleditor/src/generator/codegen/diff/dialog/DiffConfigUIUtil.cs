/*
 * Translates between readable labels for kinds of diff change and the integer error-level fields
 * of a DiffConfig, and hands those labels out as arrays. Each label is a German string constant.
 * It serves both as the lookup key for getErrorLevel and setErrorLevel and as the value returned
 * by the listing methods, so a label taken from a listing can be passed straight back to read or
 * write its level. Reading and writing compare the label against the constants in a fixed chain
 * and touch exactly one DiffConfig field, throwing IllegalArgumentException when nothing matches.
 * Every listing starts from one master list of 36 labels, either whole or filtered by an
 * element-name prefix.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.diff.dialog
{
	/// <summary>
	/// Carries no instance state: every constant and method is static, so callers use the class
	/// directly.
	/// </summary>
	internal class DiffConfigUIUtil : global::java.lang.Object
	{
		public DiffConfigUIUtil() : base()
		{
		}

		/// <summary>
		/// The element names from here to EL_AUSPRAEGUNGSGRUPPE are never compared for equality.
		/// They serve only as prefixes in getDiffConfigElementPropertyNamesForElement, which keeps
		/// every label that begins with the given name. Editing an element name without its labels,
		/// or the reverse, leaves that element's array short or empty.
		/// </summary>
		private const string EL_ABLAUF = "Ablauf";

		private const string EL_FUNKTION = "Funktion";

		private const string EL_EIGENSCHAFT = "Eigenschaft";

		private const string EL_INITWERT = "Initwert";

		private const string EL_MERKMAL = "Merkmal";

		private const string EL_PRUEFUNG = "Prüfung";

		private const string EL_TBFELD = "TB-Feld";

		private const string EL_VARIABLE = "Variable";

		private const string EL_MATERIALREFERENZ = "Materialreferenz";

		private const string EL_THEMENBEREICH = "Themenbereich";

		private const string EL_AUSPRAEGUNGSGRUPPE = "Ausprägungsgruppe";

		/// <summary>
		/// The change labels from here on are matched by exact, case-sensitive equality in
		/// getErrorLevel and setErrorLevel, umlauts and spaces included, so their text is
		/// effectively a key. Editing a text here also changes what the listing methods return, and
		/// a caller still passing the old text gets IllegalArgumentException.
		/// </summary>
		private const string EL_ABLAUF_ADDED = "Ablauf hinzugefügt";

		private const string EL_ABLAUF_CHANGED = "Ablauf geändert";

		private const string EL_ABLAUF_REMOVED = "Ablauf entfernt";

		/// <summary>
		/// Accepted by getErrorLevel and setErrorLevel but never added to the master list, so no
		/// listing method returns it. Its text also begins with no element name.
		/// </summary>
		private const string EL_ELEMENT_TYPE_CHANGED = "Element-Typ hat sich geändert";

		private const string EL_FUNKTION_ADDED = "Funktion hinzugefügt";

		private const string EL_FUNKTION_CHANGED = "Funktion geändert";

		private const string EL_FUNKTION_REMOVED = "Funktion entfernt";

		private const string EL_EIGENSCHAFT_ADDED = "Eigenschaft hinzugefügt";

		private const string EL_EIGENSCHAFT_CHANGED = "Eigenschaft geändert";

		private const string EL_EIGENSCHAFT_REMOVED = "Eigenschaft entfernt";

		private const string EL_INITWERT_ADDED = "Initwert hinzugefügt";

		private const string EL_INITWERT_CHANGED = "Initwert geändert";

		private const string EL_INITWERT_REMOVED = "Initwert entfernt";

		private const string EL_MERKMAL_ADDED = "Merkmal hinzugefügt";

		private const string EL_MERKMAL_CHANGED = "Merkmal geändert";

		private const string EL_MERKMAL_REMOVED = "Merkmal entfernt";

		/// <summary>
		/// Begins with "Merkmal", so the prefix filter returns it with the three plain Merkmal
		/// labels. It sorts after them because '-' (0x2D) is greater than the space (0x20) that
		/// follows "Merkmal" in the others.
		/// </summary>
		private const string EL_MERKMAL_STRUCTURE_CHANGED = "Merkmal-Struktur geändert";

		private const string EL_PRUEFUNG_ADDED = "Prüfung hinzugefügt";

		private const string EL_PRUEFUNG_CHANGED = "Prüfung geändert";

		private const string EL_PRUEFUNG_REMOVED = "Prüfung entfernt";

		private const string EL_TBFELD_ADDED = "TB-Feld hinzugefügt";

		private const string EL_TBFELD_CHANGED = "TB-Feld geändert";

		private const string EL_TBFELD_REMOVED = "TB-Feld entfernt";

		/// <summary>
		/// Same prefix effect as the Merkmal structure label: the TB-Feld filter yields four
		/// labels, with this one last after sorting.
		/// </summary>
		private const string EL_TBFELD_STRUCTURE_CHANGED = "TB-Feld-Struktur geändert";

		private const string EL_THEMENBEREICH_ADDED = "Themenbereich hinzugefügt";

		/// <summary>
		/// The only public constant in the class, so outside code can pass or compare this exact
		/// text. Being a C# const, its value is compiled into such callers, and changing it here
		/// requires rebuilding them.
		/// </summary>
		public const string EL_THEMENBEREICH_CHANGED = "Themenbereich geändert";

		private const string EL_THEMENBEREICH_REMOVED = "Themenbereich entfernt";

		/// <summary>
		/// Like the element-type label, it is handled by getErrorLevel and setErrorLevel but absent
		/// from the master list, and it starts with no element name.
		/// </summary>
		private const string EL_UNKNOWN = "Unbekannt/Nicht definiert";

		private const string EL_VARIABLE_ADDED = "Variable hinzugefügt";

		private const string EL_VARIABLE_CHANGED = "Variable geändert";

		private const string EL_VARIABLE_REMOVED = "Variable entfernt";

		private const string EL_MATERIALREFERENZ_ADDED = "Materialreferenz hinzugefügt";

		private const string EL_MATERIALREFERENZ_CHANGED = "Materialreferenz geändert";

		private const string EL_MATERIALREFERENZ_REMOVED = "Materialreferenz entfernt";

		private const string EL_AUSPRAEGUNGSGRUPPE_ADDED = "Ausprägungsgruppe hinzugefügt";

		private const string EL_AUSPRAEGUNGSGRUPPE_CHANGED = "Ausprägungsgruppe geändert";

		private const string EL_AUSPRAEGUNGSGRUPPE_REMOVED = "Ausprägungsgruppe entfernt";

		/// <summary>
		/// Its text begins with no element name, so it appears in the full listing from
		/// getDiffConfigElementPropertyNames but never in a per-element array.
		/// </summary>
		private const string EL_PLAUSI_DIFFERS = "Erhebungsname geändert";

		/// <summary>
		/// Reads the DiffConfig field paired with propertyName by walking the nested else-if chain
		/// until one label compares equal. All 38 labels in the chain are distinct, so the order of
		/// the tests does not change which field is read; it only changes how many comparisons run.
		/// For example, "TB-Feld-Struktur geändert" fails 26 tests and matches on the 27th,
		/// returning config.EL_TBFELD_STRUCTURE_CHANGED. config is dereferenced only after a match,
		/// so an unknown label throws IllegalArgumentException even when config is null.
		/// </summary>
		public static int getErrorLevel(string propertyName, DiffConfig config)
		{
			// Left unassigned by design of the chain: every branch either assigns it or throws,
			// which is what lets the single return at the end compile.
			int errorLevel;
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_ADDED))
			{
				errorLevel = config.EL_ABLAUF_ADDED;
			}
			else
			{
				if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_CHANGED))
				{
					errorLevel = config.EL_ABLAUF_CHANGED;
				}
				else
				{
					if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_REMOVED))
					{
						errorLevel = config.EL_ABLAUF_REMOVED;
					}
					else
					{
						if (global::java.lang.String.instancehelper_equals(propertyName, EL_ELEMENT_TYPE_CHANGED))
						{
							errorLevel = config.EL_ELEMENT_TYPE_CHANGED;
						}
						else
						{
							if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_ADDED))
							{
								errorLevel = config.EL_FUNKTION_ADDED;
							}
							else
							{
								if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_CHANGED))
								{
									errorLevel = config.EL_FUNKTION_CHANGED;
								}
								else
								{
									if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_REMOVED))
									{
										errorLevel = config.EL_FUNKTION_REMOVED;
									}
									else
									{
										if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_ADDED))
										{
											errorLevel = config.EL_EIGENSCHAFT_ADDED;
										}
										else
										{
											if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_CHANGED))
											{
												errorLevel = config.EL_EIGENSCHAFT_CHANGED;
											}
											else
											{
												if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_REMOVED))
												{
													errorLevel = config.EL_EIGENSCHAFT_REMOVED;
												}
												else
												{
													if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_ADDED))
													{
														errorLevel = config.EL_INITWERT_ADDED;
													}
													else
													{
														if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_CHANGED))
														{
															errorLevel = config.EL_INITWERT_CHANGED;
														}
														else
														{
															if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_REMOVED))
															{
																errorLevel = config.EL_INITWERT_REMOVED;
															}
															else
															{
																if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_ADDED))
																{
																	errorLevel = config.EL_MATERIALREFERENZ_ADDED;
																}
																else
																{
																	if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_CHANGED))
																	{
																		errorLevel = config.EL_MATERIALREFERENZ_CHANGED;
																	}
																	else
																	{
																		if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_REMOVED))
																		{
																			errorLevel = config.EL_MATERIALREFERENZ_REMOVED;
																		}
																		else
																		{
																			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_ADDED))
																			{
																				errorLevel = config.EL_MERKMAL_ADDED;
																			}
																			else
																			{
																				if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_CHANGED))
																				{
																					errorLevel = config.EL_MERKMAL_CHANGED;
																				}
																				else
																				{
																					if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_REMOVED))
																					{
																						errorLevel = config.EL_MERKMAL_REMOVED;
																					}
																					else
																					{
																						if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_STRUCTURE_CHANGED))
																						{
																							errorLevel = config.EL_MERKMAL_STRUCTURE_CHANGED;
																						}
																						else
																						{
																							if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_ADDED))
																							{
																								errorLevel = config.EL_PRUEFUNG_ADDED;
																							}
																							else
																							{
																								if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_CHANGED))
																								{
																									errorLevel = config.EL_PRUEFUNG_CHANGED;
																								}
																								else
																								{
																									if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_REMOVED))
																									{
																										errorLevel = config.EL_PRUEFUNG_REMOVED;
																									}
																									else
																									{
																										if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_ADDED))
																										{
																											errorLevel = config.EL_TBFELD_ADDED;
																										}
																										else
																										{
																											if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_CHANGED))
																											{
																												errorLevel = config.EL_TBFELD_CHANGED;
																											}
																											else
																											{
																												if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_REMOVED))
																												{
																													errorLevel = config.EL_TBFELD_REMOVED;
																												}
																												else
																												{
																													if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_STRUCTURE_CHANGED))
																													{
																														errorLevel = config.EL_TBFELD_STRUCTURE_CHANGED;
																													}
																													else
																													{
																														if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_ADDED))
																														{
																															errorLevel = config.EL_THEMENBEREICH_ADDED;
																														}
																														else
																														{
																															if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_CHANGED))
																															{
																																errorLevel = config.EL_THEMENBEREICH_CHANGED;
																															}
																															else
																															{
																																if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_REMOVED))
																																{
																																	errorLevel = config.EL_THEMENBEREICH_REMOVED;
																																}
																																else
																																{
																																	// The unknown label has its own level in DiffConfig
																																	// and can be read here, even though no listing
																																	// offers it.
																																	if (global::java.lang.String.instancehelper_equals(propertyName, EL_UNKNOWN))
																																	{
																																		errorLevel = config.EL_UNKNOWN;
																																	}
																																	else
																																	{
																																		if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_ADDED))
																																		{
																																			errorLevel = config.EL_VARIABLE_ADDED;
																																		}
																																		else
																																		{
																																			if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_CHANGED))
																																			{
																																				errorLevel = config.EL_VARIABLE_CHANGED;
																																			}
																																			else
																																			{
																																				if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_REMOVED))
																																				{
																																					errorLevel = config.EL_VARIABLE_REMOVED;
																																				}
																																				else
																																				{
																																					// Tested before the Ausprägungsgruppe labels here
																																					// but after them in setErrorLevel. Since labels are
																																					// distinct the order has no effect, but a new label
																																					// must still be added to this chain, to the setter's
																																					// chain and to the master list to be fully usable.
																																					if (global::java.lang.String.instancehelper_equals(propertyName, EL_PLAUSI_DIFFERS))
																																					{
																																						errorLevel = config.EL_PLAUSI_DIFFERS;
																																					}
																																					else
																																					{
																																						if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_ADDED))
																																						{
																																							errorLevel = config.EL_AUSPRAEGUNGSGRUPPE_ADDED;
																																						}
																																						else
																																						{
																																							if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_CHANGED))
																																							{
																																								errorLevel = config.EL_AUSPRAEGUNGSGRUPPE_CHANGED;
																																							}
																																							else
																																							{
																																								if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_REMOVED))
																																								{
																																									errorLevel = config.EL_AUSPRAEGUNGSGRUPPE_REMOVED;
																																								}
																																								else
																																								{
																																									// Reached only when no label matched. The message
																																									// appends the rejected name to a fixed German
																																									// prefix, so the caller can see exactly which text
																																									// failed.
																																									throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("Unbekannte Elementeinstellung: ").append(propertyName).toString());
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			return errorLevel;
		}

		/// <summary>
		/// Writes errorLevel into the one DiffConfig field named by propertyName and returns at
		/// once, using flat early-return tests instead of nesting. It accepts the same 38 labels as
		/// getErrorLevel, so a value written here is read back by getErrorLevel with the same
		/// label. The value is stored as given, with no range check on errorLevel.
		/// </summary>
		public static void setErrorLevel(string propertyName, int errorLevel, DiffConfig config)
		{
			// As in the getter, config is touched only inside a matching branch. A non-matching
			// label therefore never dereferences config.
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_ADDED))
			{
				config.EL_ABLAUF_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_CHANGED))
			{
				config.EL_ABLAUF_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_ABLAUF_REMOVED))
			{
				config.EL_ABLAUF_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_ELEMENT_TYPE_CHANGED))
			{
				config.EL_ELEMENT_TYPE_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_ADDED))
			{
				config.EL_FUNKTION_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_CHANGED))
			{
				config.EL_FUNKTION_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_FUNKTION_REMOVED))
			{
				config.EL_FUNKTION_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_ADDED))
			{
				config.EL_EIGENSCHAFT_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_CHANGED))
			{
				config.EL_EIGENSCHAFT_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_EIGENSCHAFT_REMOVED))
			{
				config.EL_EIGENSCHAFT_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_ADDED))
			{
				config.EL_INITWERT_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_CHANGED))
			{
				config.EL_INITWERT_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_INITWERT_REMOVED))
			{
				config.EL_INITWERT_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_ADDED))
			{
				config.EL_MATERIALREFERENZ_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_CHANGED))
			{
				config.EL_MATERIALREFERENZ_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MATERIALREFERENZ_REMOVED))
			{
				config.EL_MATERIALREFERENZ_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_ADDED))
			{
				config.EL_MERKMAL_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_CHANGED))
			{
				config.EL_MERKMAL_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_REMOVED))
			{
				config.EL_MERKMAL_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_MERKMAL_STRUCTURE_CHANGED))
			{
				config.EL_MERKMAL_STRUCTURE_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_ADDED))
			{
				config.EL_PRUEFUNG_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_CHANGED))
			{
				config.EL_PRUEFUNG_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_PRUEFUNG_REMOVED))
			{
				config.EL_PRUEFUNG_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_ADDED))
			{
				config.EL_TBFELD_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_CHANGED))
			{
				config.EL_TBFELD_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_REMOVED))
			{
				config.EL_TBFELD_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_TBFELD_STRUCTURE_CHANGED))
			{
				config.EL_TBFELD_STRUCTURE_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_ADDED))
			{
				config.EL_THEMENBEREICH_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_CHANGED))
			{
				config.EL_THEMENBEREICH_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_THEMENBEREICH_REMOVED))
			{
				config.EL_THEMENBEREICH_REMOVED = errorLevel;
				return;
			}
			// Lets the level for the unknown label be changed, even though the listings never
			// return this label.
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_UNKNOWN))
			{
				config.EL_UNKNOWN = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_ADDED))
			{
				config.EL_VARIABLE_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_CHANGED))
			{
				config.EL_VARIABLE_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_VARIABLE_REMOVED))
			{
				config.EL_VARIABLE_REMOVED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_ADDED))
			{
				config.EL_AUSPRAEGUNGSGRUPPE_ADDED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_CHANGED))
			{
				config.EL_AUSPRAEGUNGSGRUPPE_CHANGED = errorLevel;
				return;
			}
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_AUSPRAEGUNGSGRUPPE_REMOVED))
			{
				config.EL_AUSPRAEGUNGSGRUPPE_REMOVED = errorLevel;
				return;
			}
			// Checked last in this chain. getErrorLevel tests the same label earlier, which is
			// harmless because no two labels share text.
			if (global::java.lang.String.instancehelper_equals(propertyName, EL_PLAUSI_DIFFERS))
			{
				config.EL_PLAUSI_DIFFERS = errorLevel;
				return;
			}
			// Nothing has been written to config when this throws, so a rejected call leaves every
			// level unchanged.
			throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("Unbekannte Elementeinstellung: ").append(propertyName).toString());
		}

		/// <summary>
		/// Returns the master list as an array: in insertion order when sorted is false, in String
		/// natural order when true. Natural order compares UTF-16 code units, so the space in
		/// "Ablauf entfernt" and "Ablauf geändert" ties and 'e' before 'g' decides, giving that
		/// order. Umlauts sort after every ASCII letter because their code units are higher.
		/// </summary>
		public static string[] getDiffConfigElementPropertyNames(bool sorted)
		{
			int sort = sorted ? 1 : 0;
			global::java.util.List names = getDiffConfigElementPropertyNames();
			// toArray fills a presized typed array holding all 36 labels. The list is rebuilt on
			// each call, so sorting the array in place below affects no other caller.
			string[] result = (string[])names.toArray(new string[names.size()]);
			if (sort != 0)
			{
				global::java.util.Arrays.sort(result);
			}

			return result;
		}

		/// <summary>
		/// Passes "Merkmal" as prefix. The sorted result holds four labels: "Merkmal entfernt",
		/// "Merkmal geändert", "Merkmal hinzugefügt", then "Merkmal-Struktur geändert".
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForMerkmal()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_MERKMAL);
		}

		/// <summary>
		/// Yields three labels: "Themenbereich entfernt", "Themenbereich geändert", "Themenbereich
		/// hinzugefügt". The public changed constant is among them.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForThemenbereich()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_THEMENBEREICH);
		}

		/// <summary>
		/// The hyphenated prefix "TB-Feld" also matches "TB-Feld-Struktur geändert", so four labels
		/// come back, with the structure label sorted last.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForTBFeld()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_TBFELD);
		}

		/// <summary>
		/// The prefix contains an umlaut and must match the label text code unit for code unit. A
		/// differently encoded "ä" would yield an empty array.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForAuspraegungsgruppe()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_AUSPRAEGUNGSGRUPPE);
		}

		/// <summary>
		/// Yields the Funktion labels in sorted order. Only three exist, since no structure label
		/// exists for this element.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForFunktion()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_FUNKTION);
		}

		public static string[] getDiffConfigPropertyNamesForEigenschaft()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_EIGENSCHAFT);
		}

		/// <summary>
		/// Matching is on "Prüfung", so the result holds the three Prüfung labels and nothing for
		/// the label whose constant name mentions a plausi check.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForPruefung()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_PRUEFUNG);
		}

		/// <summary>
		/// Returns only the three Ablauf labels. The element-type label, which sits next to them in
		/// the get and set chains, is not in the master list and so cannot appear.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForAblauf()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_ABLAUF);
		}

		public static string[] getDiffConfigPropertyNamesForInitwert()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_INITWERT);
		}

		public static string[] getDiffConfigPropertyNamesForVariable()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_VARIABLE);
		}

		/// <summary>
		/// Yields the three Materialreferenz labels, sorted entfernt, geändert, hinzugefügt.
		/// </summary>
		public static string[] getDiffConfigPropertyNamesForMaterialreferenz()
		{
			return getDiffConfigElementPropertyNamesForElement(EL_MATERIALREFERENZ);
		}

		/// <summary>
		/// Builds a new ArrayList on every call, holding 36 labels grouped by element. This order
		/// is exactly what getDiffConfigElementPropertyNames(false) returns. The element-type and
		/// unknown labels are not included, so the listings never offer them, although get and set
		/// accept them.
		/// </summary>
		private static global::java.util.List getDiffConfigElementPropertyNames()
		{
			global::java.util.ArrayList names = new global::java.util.ArrayList();
			names.add(EL_MERKMAL_ADDED);
			names.add(EL_MERKMAL_CHANGED);
			names.add(EL_MERKMAL_REMOVED);
			names.add(EL_MERKMAL_STRUCTURE_CHANGED);
			names.add(EL_FUNKTION_ADDED);
			names.add(EL_FUNKTION_CHANGED);
			names.add(EL_FUNKTION_REMOVED);
			names.add(EL_EIGENSCHAFT_ADDED);
			names.add(EL_EIGENSCHAFT_CHANGED);
			names.add(EL_EIGENSCHAFT_REMOVED);
			names.add(EL_INITWERT_ADDED);
			names.add(EL_INITWERT_CHANGED);
			names.add(EL_INITWERT_REMOVED);
			names.add(EL_THEMENBEREICH_ADDED);
			names.add(EL_THEMENBEREICH_CHANGED);
			names.add(EL_THEMENBEREICH_REMOVED);
			names.add(EL_PRUEFUNG_ADDED);
			names.add(EL_PRUEFUNG_CHANGED);
			names.add(EL_PRUEFUNG_REMOVED);
			names.add(EL_VARIABLE_ADDED);
			names.add(EL_VARIABLE_CHANGED);
			names.add(EL_VARIABLE_REMOVED);
			names.add(EL_TBFELD_ADDED);
			names.add(EL_TBFELD_CHANGED);
			names.add(EL_TBFELD_REMOVED);
			names.add(EL_TBFELD_STRUCTURE_CHANGED);
			names.add(EL_ABLAUF_ADDED);
			names.add(EL_ABLAUF_CHANGED);
			names.add(EL_ABLAUF_REMOVED);
			names.add(EL_MATERIALREFERENZ_ADDED);
			names.add(EL_MATERIALREFERENZ_CHANGED);
			names.add(EL_MATERIALREFERENZ_REMOVED);
			names.add(EL_AUSPRAEGUNGSGRUPPE_ADDED);
			names.add(EL_AUSPRAEGUNGSGRUPPE_CHANGED);
			names.add(EL_AUSPRAEGUNGSGRUPPE_REMOVED);
			// The last entry has no element prefix, so only the full listing carries it.
			names.add(EL_PLAUSI_DIFFERS);
			return names;
		}

		/// <summary>
		/// Filters the master list by case-sensitive String.startsWith on elementName and returns
		/// the matches sorted. Because it is a plain prefix test, an element name that began
		/// another element's name would pull in that element's labels too; the current names have
		/// no such overlap. A prefix that matches nothing yields an empty array rather than null.
		/// </summary>
		private static string[] getDiffConfigElementPropertyNamesForElement(string elementName)
		{
			global::java.util.List allNames = getDiffConfigElementPropertyNames();
			global::java.util.ArrayList matchingNames = new global::java.util.ArrayList();
			// Walks the list by index with List.get. Each name is cast to string, which holds
			// because the master list adds only string constants.
			int i = 0;
			string name;
			while (i < allNames.size())
			{
				name = (string) allNames.get(i);
				// For example, with elementName "Variable", "Variable hinzugefügt" passes while
				// "Materialreferenz entfernt" does not. The test requires the label to start with
				// the name, not merely contain it.
				if (global::java.lang.String.instancehelper_startsWith(name, elementName))
				{
					matchingNames.add(name);
				}

				i++;
			}

			// Copies the matches into a typed array sized to the match count, so an empty match
			// list gives a zero-length array.
			string[] result = (string[])matchingNames.toArray(new string[matchingNames.size()]);
			// Always sorted, unlike the public overload, so per-element results follow natural
			// String order whatever the order of the master list.
			global::java.util.Arrays.sort(result);
			return result;
		}
	}
}
