/*
 * Extends the generated mapping element with names, ids, source and target rule programs, and a
 * raw field and set. It keeps its topic fields in the order given by a dot-separated id string.
 * setFieldIds turns that string into a map from each id to its position, and fuegeTBFeldHinzu
 * appends a field and re-sorts the list by looking up each field's id. The ids must be set before
 * a second field is added, or the sort fails on the unknown field and only prints the error.
 */
using System;
namespace de.melsavan.pleditor.generator.meta
{
	using System;
	using StringTokenizer = java.util.StringTokenizer;
	using HashMap = java.util.HashMap;
	using Iterator = java.util.Iterator;
	
	using MetaMappingElement = de.melsavan.pleditor.generator.meta.generated.MetaMappingElement;
	using MetaRawSet = de.melsavan.pleditor.generator.meta.generated.MetaRawSet;
	using MetaRawField = de.melsavan.pleditor.generator.meta.generated.MetaRawField;
	using MetaTBFeld = de.melsavan.pleditor.generator.meta.generated.MetaTBFeld;

	internal class MetaCustomMappingElement:MetaMappingElement
	{
		
		public virtual System.String getTBFeldListeAlsName()
		{
			return tbFeldListe;
		}
		public virtual System.String getDsbFeldAlsName()
		{
			return dsbFeld;
		}
		public virtual MetaRawField getFeldRaw()
		{
			return feldRaw;
		}
		public virtual MetaRawSet getRawSet()
		{
			return rawSet;
		}
		public virtual MetaProgram getQuellRegelSpezifikation()
		{
			return quellRegelSpezifikation;
		}
		public virtual MetaProgram getZielRegelSpezifikation()
		{
			return zielRegelSpezifikation;
		}
		
		/// <summary>
		/// Each pass compares neighbours by mapped position. A field that ranks above the next one
		/// is not swapped; it is removed and appended at the end. Passes repeat until one moves
		/// nothing. With positions [2, 0, 1], the first pass moves 2 to the end, giving [0, 1, 2],
		/// and the second pass finishes the sort. Lists of zero or one field are left as they are,
		/// without any lookup.
		/// </summary>
		private void  sort()
		{
			int n = sizeOfFeldTBListe();
			
			if (n > 1)
			{
				int sortFinished;
				
				do 
				{
					sortFinished = 0;
					
					for (int i = 0; i < n - 1; i++)
					{
						MetaTBFeld feld1 = getFromFeldTBListe(i);
						MetaTBFeld feld2 = getFromFeldTBListe(i + 1);
						int position1 = position(feld1);
						int position2 = position(feld2);
						
						if (position1 > position2)
						{
							// vertauschen
							feld1 = removeFromFeldTBListe(i);
							addToFeldTBListe(feld1);
							sortFinished = 1;
						}
					}
				}
				while (sortFinished == 1);
			}
		}

		/// <summary>
		/// Looks up the field's id in the map built by setFieldIds, and throws with the field's
		/// name if that id was never listed.
		/// </summary>
		private int position(MetaTBFeld tbf)
		{
			java.lang.Integer pos = (java.lang.Integer) feldID_position.get(tbf.getId());
			
			if (pos != null)
			{
				return pos.intValue();
			}
			
			System.String errMsg = new System.Text.StringBuilder("MetaCustomMappingElement: Das Feld ").Append(tbf.getName()).Append(" ist unbekannt").ToString();
			
			throw new java.lang.Exception(errMsg);
		}
		
		public MetaCustomMappingElement():base()
		{
			feldID_position = new java.util.HashMap();
		}
		
		public virtual void  setTBFeldListeAlsName(System.String s)
		{
			tbFeldListe = s;
		}
		public virtual void  setDsbFeldAlsName(System.String s)
		{
			dsbFeld = s;
		}
		public virtual void  setQuellRegelSpezifikation(MetaProgram p)
		{
			quellRegelSpezifikation = p;
		}
		public virtual void  setZielRegelSpezifikation(MetaProgram p)
		{
			zielRegelSpezifikation = p;
		}

		/// <summary>
		/// Splits the list at each dot and maps every part to its running index, so "a.b.c" gives
		/// a→0, b→1, c→2. An empty string stores nothing, a trailing dot adds no part, and a
		/// repeated id keeps its later index. Old entries are not cleared, so a second call adds to
		/// or overwrites the existing map.
		/// </summary>
		public virtual void  setFieldIds(System.String liste)
		{
			if (liste == null)
				return;
			
			int counter = 0;
			System.String work = liste;
			int pos;
			
			do 
			{
				pos = work.IndexOf('.');
				System.String teil;
				
				if (pos == - 1 && work.Length > 0)
				{
					teil = work;
				}
				else
				{
					if (pos == - 1)
						break;
					teil = work.Substring(0, (System.Math.Min(pos, work.Length)) - (0));
					if (work.Length <= pos)
						break;
					work = work.Substring(pos + 1);
				}
				
				java.lang.Integer no = new java.lang.Integer(counter);
				feldID_position.put(teil, no);
				counter++;
			}
			while (pos > - 1);
		}
		
		/// <returns> Iterator über die HashMap, die als Key jKey-Id des TBFelds enthält
		/// </returns>
		public virtual Iterator getTBFelderIds()
		{
			// The key set of a hash map has no defined order, so the ids come out in no relation
			// to their positions.
			return feldID_position.keySet().iterator();
		}
		
		/// <param name="feld">
		/// </param>
		public virtual void  fuegeTBFeldHinzu(MetaTBFeld feld)
		{
			if (feld != null)
			{
				try 
				{
					// The field is added before sorting, so if the sort throws, the error is
					// printed below and the field stays in the list, which may be only partly
					// ordered.
					addToFeldTBListe(feld);
					// Die Liste muss jetzt nach Gruppenfeldern vor Unterfeldern umsortiert werden
					sort();
				}
				catch (System.Exception e)
				{
					// Es ist ein Fehler bei der Umsortierung aufgetreten
					java.lang.Throwable.instancehelper_printStackTrace(e);
				}
			}
		}

		/// <summary>
		/// True only when the inherited id is neither null nor empty.
		/// </summary>
		public virtual bool isUseIDasRef()
		{
			return (getId() != null && getId().Length > 0) ? true : false;
		}
		
		
		public virtual System.String getSourceIDs()
		{
			return sourceIDs;
		}
		public virtual System.String getTargetID()
		{
			return targetID;
		}
		public virtual void  setSourceIDs(System.String s)
		{
			sourceIDs = s;
		}
		public virtual void  setTargetID(System.String s)
		{
			targetID = s;
		}
		public virtual System.String getSatzArtID()
		{
			return satzArtID;
		}
		public virtual void  setSatzArtID(System.String s)
		{
			satzArtID = s;
		}
		public virtual void  setFeldRaw(MetaRawField f)
		{
			feldRaw = f;
		}

		/// <summary>
		/// Prefers the raw field's name, then the name from getFeldDSB, and falls back to
		/// "undefiniert" when neither is set.
		/// </summary>
		public virtual System.String getTargetName()
		{
			System.String zielName = "undefiniert";
			
			if (feldRaw != null)
			{
				zielName = feldRaw.getName();
			}
			else if (getFeldDSB() != null)
			{
				zielName = getFeldDSB().getName();
			}
			
			return zielName;
		}
		public virtual void  setRawSet(MetaRawSet s)
		{
			rawSet = s;
		}
		
		/// <member>  feldID_position: die Hash Map enthält als Key einen Punkt-String von jKey-Ids der TB-Felder</member>
		internal java.util.HashMap feldID_position;
		
		private System.String satzArtID;
		
		private System.String targetID;
		
		private System.String sourceIDs;
		
		private MetaProgram quellRegelSpezifikation;
		
		private MetaProgram zielRegelSpezifikation;
		
		private System.String tbFeldListe;
		
		private System.String dsbFeld;
		
		private MetaRawField feldRaw;
		
		private MetaRawSet rawSet;
	}
}
