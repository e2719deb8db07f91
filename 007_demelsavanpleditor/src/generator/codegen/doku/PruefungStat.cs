/*
 * Collects statistics about check definitions for the documentation. add records each check once
 * by id and sorts it into sets by its check kind, release status, annotation, missing error or
 * correction texts, compile state and referenced field names. Derived lists group these ids:
 * automatic and error, manual and warning. They are built lazily, or rebuilt on request, by
 * initializeLists, and are cut down to a subset of ids by sortLists(ids). Getters return the
 * cached list once it is built, and otherwise resolve the underlying set on each call.
 * splitConditionalStatement separately splits a WENN/DANN condition text into its condition and
 * its then-branch.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.extensions;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using java.io;
using java.lang;
using java.util;
namespace de.melsavan.pleditor.generator.codegen.doku
{
	[Modifiers(Modifiers.Synchronized, true)]
	internal class PruefungStat : AbstractStat
	{
		/// <summary>
		/// Ids of checks whose Pruefungsart is 3; these feed the automatic and error lists.
		/// </summary>
		private HashSet imputationChecks;

		/// <summary>
		/// Ids of checks whose Pruefungsart is 1; these feed the manual and error lists.
		/// </summary>
		private HashSet mandatoryChecks;

		/// <summary>
		/// Ids of manual checks (kind 1 or 2) that have neither short nor long error text, or that
		/// have an empty correction hint.
		/// </summary>
		private HashSet noCorrectionOrErrorText;

		/// <summary>
		/// Ids of checks whose Pruefungsart is 2; these feed the manual and warning lists.
		/// </summary>
		private HashSet optionalChecks;

		/// <summary>
		/// Field names referenced by any added check, merged across all checks.
		/// </summary>
		private HashSet referencedFieldContexts;

		/// <summary>
		/// The derived lists stay null until initializeLists or sortLists fills them; the getters
		/// rely on null meaning "not built yet".
		/// </summary>
		private ArrayList automaticVerificationList;

		private ArrayList errorVerificationList;

		private ArrayList manualVerificationList;

		private ArrayList noCorrectionOrErrorTextList;

		private ArrayList warningVerificationList;

		[LineNumberTable(200), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addToNoCorrectionOrErrorText(string id)
		{
			return noCorrectionOrErrorText.add(id);
		}

		[LineNumberTable(new byte[] {159, 24, 66, 144, 107, 184, 144, 107, 184
			, 144, 107, 120, 184, 144, 107, 120,
			184, 144, 107, 184, 105}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void initializeLists(bool force)
		{
			// Each list is rebuilt only when it is still null or force is true, so a call without
			// force keeps lists that sortLists(ids) has already restricted.
			if (noCorrectionOrErrorTextList == null || force)
			{
				noCorrectionOrErrorTextList = new ArrayList();
				noCorrectionOrErrorTextList.addAll(resolveIds(noCorrectionOrErrorText));
			}
			if (automaticVerificationList == null || force)
			{
				automaticVerificationList = new ArrayList();
				automaticVerificationList.addAll(resolveIds(imputationChecks));
			}
			if (manualVerificationList == null || force)
			{
				manualVerificationList = new ArrayList();
				manualVerificationList.addAll(resolveIds(mandatoryChecks));
				manualVerificationList.addAll(resolveIds(optionalChecks));
			}
			if (errorVerificationList == null || force)
			{
				errorVerificationList = new ArrayList();
				errorVerificationList.addAll(resolveIds(mandatoryChecks));
				errorVerificationList.addAll(resolveIds(imputationChecks));
			}
			if (warningVerificationList == null || force)
			{
				warningVerificationList = new ArrayList();
				warningVerificationList.addAll(resolveIds(optionalChecks));
			}
			base.initializeLists(force);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void sortLists(List ids)
		{
			// With no id filter, all lists are built from the full sets; only
			// noCorrectionOrErrorTextList is sorted here, and the rest is left to sortListsOnly in
			// the base class.
			if (ids == null)
			{
				initializeLists();

				Collections.sort(noCorrectionOrErrorTextList);
				base.sortListsOnly();
			}
			else
			{
				// With a filter, every list, including the base-class lists, is replaced, and the
				// lists hold only the given ids in their given order, without sorting.
				elementList = new ArrayList();

				lockedList = new ArrayList();

				withAnnotationList = new ArrayList();

				referencedList = new ArrayList();

				noChecksList = new ArrayList();

				noCorrectionOrErrorTextList = new ArrayList();

				automaticVerificationList = new ArrayList();

				manualVerificationList = new ArrayList();

				errorVerificationList = new ArrayList();

				warningVerificationList = new ArrayList();

				Iterator iterator = ids.iterator();
				while (iterator.hasNext())
				{
					DokuElement dokuElement = getElement((string)iterator.next());
					elementList.add(dokuElement);

					if (locked.contains(dokuElement))
					{
						lockedList.add(dokuElement);
					}

					if (withAnnotation.contains(dokuElement))
					{
						withAnnotationList.add(dokuElement);
					}

					if (referenced.contains(dokuElement))
					{
						referencedList.add(dokuElement);
					}

					if (noChecks.contains(dokuElement))
					{
						noChecksList.add(dokuElement);
					}

					if (noCorrectionOrErrorText.contains(dokuElement))
					{
						noCorrectionOrErrorTextList.add(dokuElement);
					}

					if (imputationChecks.contains(dokuElement))
					{
						automaticVerificationList.add(dokuElement);
					}
					if ((mandatoryChecks.contains(dokuElement) || optionalChecks.contains(dokuElement)))
					{
						manualVerificationList.add(dokuElement);
					}

					if ((mandatoryChecks.contains(dokuElement) || imputationChecks.contains(dokuElement)))
					{
						errorVerificationList.add(dokuElement);
					}

					if (optionalChecks.contains(dokuElement))
					{
						warningVerificationList.add(dokuElement);
					}
				}
			}
		}

		[LineNumberTable(new byte[] {161, 93, 105}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void initializeLists()
		{
			initializeLists(false);
		}

		[LineNumberTable(new byte[] {37, 136, 107, 107, 107, 107, 139, 103, 103, 103,
			103, 231, 52}), MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungStat()
		{
			imputationChecks = new HashSet();

			mandatoryChecks = new HashSet();

			noCorrectionOrErrorText = new HashSet();

			optionalChecks = new HashSet();

			referencedFieldContexts = new HashSet();




			automaticVerificationList = null;

			errorVerificationList = null;

			manualVerificationList = null;

			noCorrectionOrErrorTextList = null;

			warningVerificationList = null;
		}

		[LineNumberTable(new byte[] {64, 231, 71, 246, 71, 114, 167, 179, 155, 237,
			70, 105, 41, 165, 114, 18, 197, 54,
			162, 138, 237, 69, 187, 114, 130, 114, 130, 242, 69,
			136, 205, 103, 104, 147, 136, 109, 173}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void add(MetaMelsavanObjekt element)
		{
			MetaCustomPruefung metaCustomPruefung = (MetaCustomPruefung)element;
			// A repeated id is ignored, so the first definition added for an id decides all of its
			// classifications.
			if ((!idElementTable.containsKey(metaCustomPruefung.getId())))
			{
				DokuElement dokuElement = new DokuElement(metaCustomPruefung.getId(), metaCustomPruefung.getName());
				dokuElement.setElement(metaCustomPruefung);
				idElementTable.put(metaCustomPruefung.getId(), dokuElement);
				if (metaCustomPruefung.getKommentar() != null && metaCustomPruefung.getKommentar().Trim().Length > 0)
				{
					addToWithAnnotation(metaCustomPruefung.getId());
				}
				// Only kinds 1 and 2 count as manual; for a kind-3 check missing texts are not
				// recorded.
				bool isManualCheck = metaCustomPruefung.getPruefungsart() == 1 || metaCustomPruefung.getPruefungsart() == 2;
				bool haveNoErrorTexts = metaCustomPruefung.getFehlertextKurz().Trim().Length == 0 && metaCustomPruefung.getFehlertextLang().Trim().Length == 0;
				bool haveNoCorrection = metaCustomPruefung.getKorrekturhinweis().Trim().Length == 0;
				if (isManualCheck)
				{
					if (haveNoErrorTexts || haveNoCorrection)
					{
						addToNoCorrectionOrErrorText(element.getId());
					}
				}
				// A kind other than 1, 2 or 3 lands in none of the three sets, so it is missing
				// from every verification list and count.
				switch (metaCustomPruefung.getPruefungsart())
				{
					case 1:

						mandatoryChecks.add(metaCustomPruefung.getId());
						break;

					case 2:

						optionalChecks.add(metaCustomPruefung.getId());
						break;

					case 3:

						imputationChecks.add(metaCustomPruefung.getId());
						break;

				}
				// A release status of 0 marks the check as locked.
				if (metaCustomPruefung.getFreigabeStatus() == 0)
				{
					addToLocked(metaCustomPruefung.getId());
				}
				// The fields that this check references are added to the shared
				// referencedFieldContexts set.
				ReferenceGetter referenceGetter = new ReferenceGetter();
				referenceGetter.generateReferencedSet(metaCustomPruefung);
				referencedFieldContexts.addAll(referenceGetter.getFeldNamen());
				// A check that does not compile is kept as an element but is listed as faulty and
				// tagged "fehlerhaft".
				if ((!metaCustomPruefung.istKompilierbar()))
				{
					fehlerHafteElemente.add(dokuElement);
					dokuElement.setZusatz("fehlerhaft");
				}
			}
		}

		[LineNumberTable(209), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getAutomaticVerificationChecksCount()
		{
			return imputationChecks.size();
		}

		[LineNumberTable(new byte[] {160, 108, 136, 175}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getAutomaticVerificationList()
		{
			// Before initialization the list is resolved from the set on each call and not cached.
			if (automaticVerificationList == null)
			{
				return resolveIds(imputationChecks);
			}
			else
			{
				return automaticVerificationList;
			}
		}

		[LineNumberTable(236), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getErrorVerificationChecksCount()
		{
			// Each id is put into at most one of the kind sets, so this sum equals the number of
			// distinct kind-1 and kind-3 checks.
			return mandatoryChecks.size() + imputationChecks.size();
		}

		[LineNumberTable(new byte[] {160, 134, 136, 102, 115, 147, 162}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getErrorVerificationList()
		{
			if (errorVerificationList == null)
			{
				ArrayList arrayList = new ArrayList();
				arrayList.addAll(resolveIds(mandatoryChecks));
				arrayList.addAll(resolveIds(imputationChecks));
				return arrayList;
			}
			else
			{
				return errorVerificationList;
			}
		}

		[LineNumberTable(266), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getManualVerificationChecksCount()
		{
			return mandatoryChecks.size() + optionalChecks.size();
		}

		[LineNumberTable(new byte[] {160, 164, 136, 102, 115, 147, 162}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getManualVerificationList()
		{
			if (manualVerificationList == null)
			{
				ArrayList arrayList = new ArrayList();
				arrayList.addAll(resolveIds(mandatoryChecks));
				arrayList.addAll(resolveIds(optionalChecks));
				return arrayList;
			}
			else
			{
				return manualVerificationList;
			}
		}

		[LineNumberTable(new byte[] {160, 189, 130, 135, 135, 108, 145, 141, 136, 105,
			201, 98, 162, 114, 105, 99, 133, 105,
			136, 140, 102, 162, 133, 233, 51, 236, 82, 185,
			104, 105, 131, 114, 137, 133, 105, 136,
			140, 102, 162, 133, 238, 51, 236, 82, 156, 127,
			11, 98, 130, 103, 194}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] splitConditionalStatement(string cond)
		{
			string[] array = null;
			MetaProgram metaProgram = Helper.metaStructureFor(cond);
			MetaStatementSequence metaStatementSequence = metaProgram.statements();
			if (metaStatementSequence.numberOfStatements() == 1 && metaStatementSequence.statementAt(0) is MetaConditionalStatement)
			{
				MetaConditionalStatement metaConditionalStatement = (MetaConditionalStatement)metaStatementSequence.statementAt(0);
				MetaKeywordLocation thenLocation = metaConditionalStatement.getThenLocation();
				int startColumn = thenLocation.getStartColumn();
				int endLine = thenLocation.getEndLine();
				try
				{
					InputStreamReader inputStreamReader = new InputStreamReader(new ByteArrayInputStream(System.Text.Encoding.Default.GetBytes(cond)));
					LineNumberReader lineNumberReader = new LineNumberReader(inputStreamReader);
					int thenOffset = 0;
					// Turns the line and 1-based column of the then keyword into a character
					// offset by adding each earlier line's length plus one for its line break,
					// then column minus one on the last line.
					for (int i = 0; i < endLine; i++)
					{
						string line = lineNumberReader.readLine();
						if (i < endLine - 1)
						{
							thenOffset += line.Length;
							thenOffset++;
						}
						else if (startColumn > 1)
						{
							thenOffset += startColumn - 1;
						}
					}
					// The text is taken to start with the four characters of WENN, which are
					// skipped before the condition.
					string conditionPart = cond.Substring("WENN".Length, thenOffset - "WENN".Length).Trim();
					MetaStatementSequence metaStatementSequence2 = metaConditionalStatement.ifTrue();
					// The same line/column-to-offset step is repeated for the end of the ifTrue
					// statements, reading the text again from the start.
					endLine = metaStatementSequence2.endLine();
					int endOffset = 0;
					inputStreamReader = new InputStreamReader(new ByteArrayInputStream(System.Text.Encoding.Default.GetBytes(cond)));
					lineNumberReader = new LineNumberReader(inputStreamReader);
					for (int j = 0; j < endLine; j++)
					{
						string line2 = lineNumberReader.readLine();
						if (j < endLine - 1)
						{
							endOffset += line2.Length;
							endOffset++;
						}
						else if (metaStatementSequence2.endColumn() > 1)
						{
							endOffset += metaStatementSequence2.endColumn() - 1;
						}
					}
					// The then-part begins right after the four characters of DANN at thenOffset
					// and runs up to the end offset of the ifTrue block.
					string thenPart = cond.Substring(thenOffset + "DANN".Length, endOffset - (thenOffset + "DANN".Length)).Trim();
					array = new string[]
					{
						conditionPart,
						thenPart
					};
				}
				catch (System.Exception ex)
				{
					// Any failure while reading or taking substrings is printed, and the method
					// returns null as for a non-conditional text.
					ex.printStackTrace();
					array = null;
				}
			}
			return array;
		}

		public virtual HashSet getNoCorrectionOrErrorText()
		{
			return noCorrectionOrErrorText;
		}

		[LineNumberTable(405), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getNoCorrectionOrErrorTextCount()
		{
			return noCorrectionOrErrorText.size();
		}

		[LineNumberTable(new byte[] {161, 48, 136, 175}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getNoCorrectionOrErrorTextList()
		{
			if (noCorrectionOrErrorTextList == null)
			{
				return resolveIds(noCorrectionOrErrorText);
			}
			else
			{
				return noCorrectionOrErrorTextList;
			}
		}

		public virtual HashSet getReferencedFieldContexts()
		{
			return referencedFieldContexts;
		}

		[LineNumberTable(new byte[] {161, 74, 136, 175}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getWarningVerificationList()
		{
			if (warningVerificationList == null)
			{
				return resolveIds(optionalChecks);
			}
			else
			{
				return warningVerificationList;
			}
		}

		[LineNumberTable(458), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getWarninigVerificationChecksCount()
		{
			return optionalChecks.size();
		}

		[LineNumberTable(new byte[] {161, 143, 105}), MethodImpl(MethodImplOptions.NoInlining)]
		public override void sortLists()
		{
			// Sorting without a filter builds any missing lists and sorts them over all recorded
			// checks.
			sortLists(null);
		}
	}
}
