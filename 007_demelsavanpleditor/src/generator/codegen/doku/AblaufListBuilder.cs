/*
 * Collects documentation elements by walking the statement tree of a custom Ablauf: checked
 * fields, Pruefungen, functions split into tests and others, Merkmale by id, and called Abläufe
 * grouped by caller id. generateAblaufLists pushes the starting Ablauf's context onto three
 * parallel stacks before visiting its statements, and each nested Ablauf statement pushes its own
 * context, recurses and pops it again. Every collected CustomDokuElement records the Ablauf on top
 * of those stacks at the moment it was found. The getters hand out the live collections.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	[Modifiers(Modifiers.Super, true)]
	internal class AblaufListBuilder : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 40, 136, 231, 70, 139, 107, 107, 107, 107, 107, 107, 139, 139, 139, 107, 107, 139, 235, 38 })]
		public AblaufListBuilder()
		{
			pruefIndex = 0;
			verzweigendeAbl = new global::java.util.HashSet();
			ablaufElementHash = new global::java.util.HashSet();
			idMerkmalHash = new global::java.util.Hashtable();
			feldElementList = new global::java.util.ArrayList();
			pruefElementList = new global::java.util.ArrayList();
			testElementList = new global::java.util.ArrayList();
			funcElementList = new global::java.util.ArrayList();
			feldPruefElementList = new global::java.util.ArrayList();
			aufgerufeneAblaeufe = new global::java.util.Hashtable();
			alreadyStoredElements = new global::java.util.ArrayList();
			nameSpace = new global::java.util.Stack();
			ablaeufe = new global::java.util.Stack();
			ablaufIds = new global::java.util.Stack();
			tbId = "";
		}
		
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[] { 80, 139, 119, 114, 146, 145, 115 })]
		public virtual void generateAblaufLists(de.melsavan.pleditor.generator.meta.MetaCustomAblauf b)
		{
			alreadyStoredElements.clear();
			nameSpace.push(b.getThemenbereich().getName());
			ablaeufe.push(b.getName());
			ablaufIds.push(b.getId());
			tbId = b.getThemenbereich().getId();
			b.getMetaSpezifikation().statements().accept(this);
		}
		
		public virtual global::java.util.ArrayList getPruefElementList()
		{
			return pruefElementList;
		}
		
		public virtual global::java.util.ArrayList getFeldElementList()
		{
			return feldElementList;
		}
		
		public virtual global::java.util.ArrayList getTestElementList()
		{
			return testElementList;
		}
		
		public virtual global::java.util.ArrayList getFuncElementList()
		{
			return funcElementList;
		}
		
		public virtual global::java.util.ArrayList getFeldPruefElementList()
		{
			return feldPruefElementList;
		}
		
		public virtual global::java.util.Hashtable getMerkamlElementHash()
		{
			return idMerkmalHash;
		}
		
		public virtual global::java.util.HashSet getAblaufElements()
		{
			return ablaufElementHash;
		}
		
		public virtual global::java.util.Hashtable getAufgerufeneAblaeufe()
		{
			return aufgerufeneAblaeufe;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 161, 35, 152, 220, 102, 31, 21, 198, 113, 135, 109, 127, 3 })]
		private void erfasseAblauf(de.melsavan.pleditor.generator.meta.MetaCustomAblauf b)
		{
			if (aufgerufeneAblaeufe.get(ablaufIds.peek()) == null)
			{
				aufgerufeneAblaeufe.put(ablaufIds.peek(), new global::java.util.ArrayList());
			}
			string text = b.getId();
			DokuElement dokuElement = new DokuElement(text, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(b.getThemenbereich().getName())).append(".").append(b.getName()).toString());
			dokuElement.setTbId(b.getThemenbereich().getId());
			dokuElement.setElement(b);
			ablaufElementHash.add(dokuElement);
			((global::java.util.ArrayList)aufgerufeneAblaeufe.get(ablaufIds.peek())).add(dokuElement);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 109, 108, 135, 199, 119, 114, 178, 103, 113, 103, 135, 147, 114, 108, 114, 162, 122, 106, 112, 239, 61, 229, 71, 108, 108, 108, 103, 135, 105 })]
		public override void visitAblaufStatement(de.melsavan.pleditor.generator.meta.MetaAblaufStatement b)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomAblauf metaCustomAblauf = (de.melsavan.pleditor.generator.meta.MetaCustomAblauf)b.referredElement();
			de.melsavan.pleditor.generator.meta.MetaProgram metaSpezifikation = metaCustomAblauf.getMetaSpezifikation();
			erfasseAblauf(metaCustomAblauf);
			nameSpace.push(metaCustomAblauf.getThemenbereich().getName());
			ablaeufe.push(metaCustomAblauf.getName());
			ablaufIds.push(metaCustomAblauf.getId());
			string text = tbId;
			tbId = metaCustomAblauf.getThemenbereich().getId();
			// Pruefung numbering restarts inside the callee: with pruefIndex 2 in the caller, the
			// callee's first new Pruefung gets 1, and after the return the caller's next one gets
			// 3.
			int num = pruefIndex;
			pruefIndex = 0;
			// verzweigendeAbl holds only the Abläufe on the current call path, so a recursive
			// reference is reported on stderr and skipped, while the same Ablauf reached again by
			// a separate path is traversed again.
			if (!(verzweigendeAbl.contains(metaCustomAblauf.getId())))
			{
				verzweigendeAbl.add(metaCustomAblauf.getId());
				metaSpezifikation.statements().accept(this);
				verzweigendeAbl.remove(metaCustomAblauf.getId());
			}
			else
			{
				global::java.lang.System.err.println(new global::java.lang.StringBuffer("Ablauf ").append(metaCustomAblauf.getName()).append(" in Thememenbereich ").append(metaCustomAblauf.getThemenbereich().getName()).append(" wird nicht Ueberprüft. (Zirkelbezug)").toString());
			}
			nameSpace.pop();
			ablaeufe.pop();
			ablaufIds.pop();
			tbId = text;
			pruefIndex = num;
			base.visitAblaufStatement(b);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 155, 140, 166, 102, 31, 21, 230, 69, 241, 74, 97, 127, 21, 16, 165, 135, 109, 173, 141, 108, 114, 103, 211, 105 })]
		public override void visitCheckFeldStatement(de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement b)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld metaCustomTBFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)b.referredElement();
			if (metaCustomTBFeld != null)
			{
				string text = metaCustomTBFeld.getId();
				CustomDokuElement customDokuElement = new CustomDokuElement(text, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(metaCustomTBFeld.getThemenbereich().getName())).append(".").append(metaCustomTBFeld.getName()).toString());
				customDokuElement.setTbId(metaCustomTBFeld.getThemenbereich().getId());
				// The Ablauf label is "Themenbereich.Ablauf", built from the tops of nameSpace and
				// ablaeufe, paired with the id on top of ablaufIds.
				customDokuElement.setAblauf(new global::java.lang.StringBuffer().append(nameSpace.peek()).append(".").append(ablaeufe.peek()).toString(), (string)ablaufIds.peek());
				customDokuElement.setElement(metaCustomTBFeld);
				feldElementList.add(customDokuElement);
				feldPruefElementList.add(customDokuElement);
				if (metaCustomTBFeld.getKlasse() is de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
				{
					de.melsavan.pleditor.generator.meta.MetaCustomMerkmal metaCustomMerkmal = (de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)metaCustomTBFeld.getKlasse();
					CustomDokuElement customDokuElement2 = new CustomDokuElement(metaCustomMerkmal.getId(), metaCustomMerkmal.getName());
					customDokuElement2.setElement(metaCustomMerkmal);
					// Keyed by Merkmal id, so a Merkmal reached through several fields keeps only
					// the last element stored.
					idMerkmalHash.put(customDokuElement2.getId(), customDokuElement2);
				}
			}
			base.visitCheckFeldStatement(b);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 201, 108, 150, 242, 69, 102, 6, 166, 241, 74, 97, 127, 21, 16, 165, 121, 135, 109, 141, 142 })]
		public override void visitPruefeStatement(de.melsavan.pleditor.generator.meta.MetaPruefeStatement b)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomPruefung metaCustomPruefung = (de.melsavan.pleditor.generator.meta.MetaCustomPruefung)b.referredElement();
			if (!(alreadyStoredElements.contains(metaCustomPruefung.getId())))
			{
				alreadyStoredElements.add(metaCustomPruefung.getId());
				CustomDokuElement customDokuElement = new CustomDokuElement(metaCustomPruefung.getId(), metaCustomPruefung.getName());
				customDokuElement.setTbId(metaCustomPruefung.getThemenbereich().getId());
				customDokuElement.setAblauf(new global::java.lang.StringBuffer().append(nameSpace.peek()).append(".").append(ablaeufe.peek()).toString(), (string)ablaufIds.peek());
				pruefIndex++;
				customDokuElement.setLocalIndex(pruefIndex);
				customDokuElement.setElement(metaCustomPruefung);
				pruefElementList.add(customDokuElement);
				feldPruefElementList.add(customDokuElement);
				metaCustomPruefung.getMetaSpezifikation().accept(this);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 239, 140, 107, 150, 242, 69, 102, 31, 37, 198, 136, 241, 75, 97, 127, 21, 16, 165, 135, 137, 109, 162, 173, 142 })]
		public override void visitFunctionCall(de.melsavan.pleditor.generator.meta.MetaFunctionCall b)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomFunktion metaCustomFunktion = (de.melsavan.pleditor.generator.meta.MetaCustomFunktion)b.referredElement();
			if (metaCustomFunktion.getId() != null && !(alreadyStoredElements.contains(metaCustomFunktion.getId())))
			{
				alreadyStoredElements.add(metaCustomFunktion.getId());
				string text = metaCustomFunktion.getId();
				string text2;
				if (metaCustomFunktion.getThemenbereich() != null)
				{
					text2 = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(metaCustomFunktion.getThemenbereich().getName())).append(".").append(metaCustomFunktion.getName()).toString();
				}
				else
				{
					text2 = metaCustomFunktion.getName();
				}
				CustomDokuElement customDokuElement = new CustomDokuElement(text, text2);
				if (metaCustomFunktion.getThemenbereich() != null)
				{
					customDokuElement.setTbId(metaCustomFunktion.getThemenbereich().getId());
				}
				customDokuElement.setAblauf(new global::java.lang.StringBuffer().append(nameSpace.peek()).append(".").append(ablaeufe.peek()).toString(), (string)ablaufIds.peek());
				customDokuElement.setElement(metaCustomFunktion);
				if (metaCustomFunktion.getFunctionType() == 1)
				{
					testElementList.add(customDokuElement);
				}
				else
				{
					funcElementList.add(customDokuElement);
				}
				metaCustomFunktion.getMetaSpezifikation().accept(this);
			}
		}
		
		/// <summary>
		/// 1-based count of distinct Pruefungen in the current Ablauf scope, saved and reset around
		/// nested Abläufe.
		/// </summary>
		private int pruefIndex;
		
		/// <summary>
		/// Ids of the Abläufe currently being descended into, used to stop recursion.
		/// </summary>
		private global::java.util.HashSet verzweigendeAbl;
		
		private global::java.util.HashSet ablaufElementHash;
		
		private global::java.util.Hashtable idMerkmalHash;
		
		private global::java.util.ArrayList feldElementList;
		
		private global::java.util.ArrayList pruefElementList;
		
		private global::java.util.ArrayList testElementList;
		
		private global::java.util.ArrayList funcElementList;
		
		private global::java.util.ArrayList feldPruefElementList;
		
		/// <summary>
		/// Maps a caller Ablauf id to the list of elements for the Abläufe it calls.
		/// </summary>
		private global::java.util.Hashtable aufgerufeneAblaeufe;
		
		/// <summary>
		/// Ids of Pruefungen and functions already recorded in the current generateAblaufLists
		/// call.
		/// </summary>
		private global::java.util.ArrayList alreadyStoredElements;
		
		/// <summary>
		/// nameSpace, ablaeufe and ablaufIds are pushed and popped together and must stay the same
		/// depth.
		/// </summary>
		private global::java.util.Stack nameSpace;
		
		private global::java.util.Stack ablaeufe;
		
		private global::java.util.Stack ablaufIds;
		
		/// <summary>
		/// Id of the current Themenbereich, saved and restored around nested Ablauf visits.
		/// </summary>
		private string tbId;
	}
}
