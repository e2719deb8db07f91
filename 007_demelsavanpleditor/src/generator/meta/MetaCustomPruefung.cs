/*
 * Represents a user-defined PL check. It adds its specification text and parsed program, the
 * programs for the short and long error text and the correction hint, and the ordering of its main
 * reference fields. setFieldIds parses a dot-separated chain of field ids into a map from id to
 * position. fuegeHauptBezugsfeldItemHinzu adds a field and then re-sorts the list by those
 * positions, so setFieldIds must run first, or sorting hits an unknown id. istKompilierbar only
 * tests whether the specification text parses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaCustomPruefung : de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung, ISpezifikationsValidator
	{
		private MetaProgram specification;
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myTb;
		private string plSpezifikation;
		/// <summary>
		/// Maps a field id to its zero-based place in the serialized id chain; sort and position
		/// read it, and setFieldIds fills it.
		/// </summary>
		private java.util.HashMap feldID_position;
		private int[] index;
		/// <summary>
		/// The text form and the int[] form of the main reference field index are separate fields
		/// with separate setters and are not kept in sync.
		/// </summary>
		private string hauptbezugsfeldIndexText;
		private MetaProgram fehlerTextKurzProgram;
		private MetaProgram fehlerTextLangProgram;
		private MetaProgram korrekturhinweisProgram;
		
		/**
		 * @return Liefert die MetaSpezifikation der Prüfung.
		 */
		public virtual MetaProgram getMetaSpezifikation()
		{
			return specification;
		}
		
		/**
		 * @return Liefert das Program für den Fehlertext (Kurz).
		 */
		public virtual MetaProgram getFehlerTextKurzProgram()
		{
			return fehlerTextKurzProgram;
		}
		
		/**
		 * @return Lifert das Programm für den Fehlertext (Lang).
		 */
		public virtual MetaProgram getFehlerTextLangProgram()
		{
			return fehlerTextLangProgram;
		}
		
		/**
		 * @return Liefert das Programm für den Korrekturhinweis.
		 */
		public virtual MetaProgram getKorrekturhinweisProgram()
		{
			return korrekturhinweisProgram;
		}
		
		public virtual string getPLSpezifikation()
		{
			return plSpezifikation;
		}
		
		/**
		 * @return Liefert den Themenbereich in der die Prüfung aufgerufen wird.
		 */
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich getThemenbereich()
		{
			return myTb;
		}
		
		/**
		 * Hilfsmethode, die prüft ob die Anweisungsstruktur der PL-Prüfung kompilierbar ist.
		 *
		 * @return True, wenn Prüfung kompilierbar, False sonst.
		 */
        public virtual bool istKompilierbar()
		{
			// Parsing is done only for its side effect of throwing. Exceptions that map to
			// java.lang.Exception mean not compilable; anything else propagates.
			try
			{
				de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(plSpezifikation);
				return true;
			}
			catch (System.Exception ex)
			{
				java.lang.Exception e = ikvm.runtime.Util.mapException(ex) as java.lang.Exception;
				if (e != null)
				{
					return false;
				}
				else
				{
					throw;
				}
			}
		}
		
		public virtual string getHauptbezugsfeldIndex()
		{
			return hauptbezugsfeldIndexText;
		}
		
		/**
		 * Liefert den Index der Hauptbezugsfelder.
		 *
		 * @return int-Array mit Indizes.
		 */
		public virtual int[] hauptbezugsfeldIndex()
		{
			return index;
		}
		
		/**
		 * Sorts the array of mainSelectedFields so that the positions of the fields
		 * within this array are the same as in the serialization
		 */
        private void  sort()
		{
			int anzahl = sizeOfHauptBezugsfeld();
			if (anzahl > 1)
			{
				int count;
				do 
				{
					count = 0;
					for (int i = 0; i < anzahl - 1; i++)
					{
						de.melsavan.pleditor.generator.meta.generated.MetaTBFeld aktFeld = getFromHauptBezugsfeld(i);
						de.melsavan.pleditor.generator.meta.generated.MetaTBFeld nextFeld = getFromHauptBezugsfeld(i + 1);
						int aktPos = position(aktFeld);
						int nextPos = position(nextFeld);
						if (aktPos > nextPos)
						{
							aktFeld = removeFromHauptBezugsfeld(i);
							addToHauptBezugsfeld(aktFeld);
							// Any move forces another full pass, so the loop ends only once one
							// pass finds every adjacent pair in position order.
							count = 1;
						}
					}
				}
				while (count != 0);
			}
		}
		
        /// <summary>
        /// Looks up the field's id in feldID_position. An id that setFieldIds never saw throws
        /// java.lang.Exception, which aborts the sort.
        /// </summary>
        private int position(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			{
				java.lang.Integer value = (java.lang.Integer)feldID_position.get(feld.getId());
				if (value != null)
				{
					return value.intValue();
				}
				else
				{
					{
						String msg = new java.lang.StringBuffer().append("MetaCustomMappingElement: ").append("Das Feld ").append(feld.getName()).append(" ist unbekannt").toString();
						throw new java.lang.Exception(msg);
					}
				}
			}
		}
		
        public MetaCustomPruefung()
		{
			specification = null;
            myTb = null;
			plSpezifikation = null;
			index = null;
			// Starts with an empty map, so every position lookup fails until setFieldIds has run.
			feldID_position = new java.util.HashMap();
		}

		public virtual void setFehlerTextKurzProgram(MetaProgram val)
		{
			fehlerTextKurzProgram = val;
		}
		
		public virtual void setFehlerTextLangProgram(MetaProgram val)
		{
			fehlerTextLangProgram = val;
		}
		
		public virtual void setKorrekturhinweisProgram(MetaProgram val)
		{
			korrekturhinweisProgram = val;
		}
		
		public virtual void setMetaSpezifikation(MetaProgram val)
		{
			this.specification = val;
		}
		
		public virtual void setThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
		{
			myTb = tb;
		}
		
		public virtual void setPLSpezifikation(string val)
		{
			this.plSpezifikation = val;
		}
		
		public override string toString()
		{
			return new java.lang.StringBuffer().append("PRUEFUNG ").append(getPruefschluessel()).toString();
		}
		
        /// <summary>
        /// Splits the chain at each '.' and gives each piece the next position. For "a.b.c": a→0,
        /// b→1, c→2. For "a.", only a→0, because the empty rest stops the loop. An empty string or
        /// null adds nothing. A repeated id keeps its last position, so "a.a" gives a→1. A leading
        /// dot maps the empty id to 0. Earlier entries in the map are not cleared.
        /// </summary>
        public virtual void  setFieldIds(string id_chain)
		{
			if (id_chain == null)
				return ;
			int newpos = 0;
			string toBeDone = id_chain;
			int pos;
			do 
			{
				pos = toBeDone.IndexOf("."[0]);
				string id;
				// Handles the last piece, which has no dot after it; the loop then ends because
				// pos is -1.
				if (pos == - 1 && toBeDone.Length > 0)
				{
					id = toBeDone;
				}
				else
				{
					// Reached only when the remaining text is empty, such as after a trailing dot,
					// and nothing is left to record.
					if (pos == - 1)
						break;
					id = toBeDone.Substring(0, (pos) - (0));
					if (toBeDone.Length <= pos)
						break;
					toBeDone = toBeDone.Substring(pos + 1);
				}
				java.lang.Integer value = new java.lang.Integer(newpos);
				feldID_position.put(id, value);
				newpos++;
			}
			while (pos > - 1);
		}
		
        /// <summary>
        /// Null items are ignored. An exception that maps to java.lang.Exception, such as an
        /// unknown field id during sorting, is printed and swallowed, so the item stays added even
        /// if the order is only partly sorted.
        /// </summary>
        public virtual void  fuegeHauptBezugsfeldItemHinzu(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld newItem)
		{
			if (newItem != null)
			{
				try
				{
					addToHauptBezugsfeld(newItem);
					sort();
				}
				catch (System.Exception ex)
				{
					java.lang.Exception e = ikvm.runtime.Util.mapException(ex) as java.lang.Exception;
					if (e != null)
					{
						java.lang.Throwable.instancehelper_printStackTrace(e);
					}
					else
					{
						throw;
					}
				}
			}
		}
		
        /// <summary>
        /// Returns the ids known from setFieldIds in the map's iteration order, not in chain
        /// position order.
        /// </summary>
        public virtual java.util.Iterator getHauptBezugsfeldIds()
		{
			return feldID_position.keySet().iterator();
		}
		
		public virtual void setHauptbezugsfeldIndex(int[] val)
		{
			this.index = val;
		}
		
		public virtual void setHauptbezugsfeldIndex(string val)
		{
			this.hauptbezugsfeldIndexText = val;
		}
	}
}
