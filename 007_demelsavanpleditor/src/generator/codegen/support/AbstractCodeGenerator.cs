/*
 * Base for the code generators. Text goes to a PrintWriter, with INDENT written once per
 * indentation level, and errors and warnings are collected into one CodegenException that
 * checkForErrors throws on demand. Output must be set with setOutput or setOutputStream before
 * anything is printed, because @out starts as null. The hv methods expose output, indentation and
 * messages to helper visitors through HelperVisitorAdapter, most of them by forwarding to the
 * plain methods.
 */
namespace de.melsavan.pleditor.generator.codegen.support
{
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using AbstractElementVisitor = de.melsavan.pleditor.generator.meta.AbstractElementVisitor;
	using MessageContextInterface = de.melsavan.pleditor.generator.common.MessageContextInterface;
	using DefaultMessageContext = de.melsavan.pleditor.generator.common.DefaultMessageContext;
	using ErrorMessage = de.melsavan.pleditor.generator.common.ErrorMessage;
	using WarningMessage = de.melsavan.pleditor.generator.common.WarningMessage;

	/// <summary>
	/// * <b>Titel:</b><br>
	/// * Klasse AbstractCodeGenerator
	/// * 
	/// * <b>Beschreibung:</b><br>
	/// * Basis aller Generatoren: Ausgabe mit Indentierung, Sammeln von Fehlern und Warnungen
	/// * (mit dem Fehler-Kontext und der Position des Elements), die checkForErrors als
	/// * CodegenException wirft.
	/// </summary>
	internal abstract class AbstractCodeGenerator : AbstractElementVisitor, HelperVisitorAdapter
	{
		public const string INDENT = "    ";

		protected internal global::java.io.PrintWriter @out;

		private int myIndentLevel;

		private MessageContextInterface errorContext;

		private CodegenException exception;

		public virtual void setOutput(global::java.io.Writer writer)
		{
			@out = new global::java.io.PrintWriter(writer);
		}

		public virtual void setOutputStream(global::java.io.OutputStream stream)
		{
			// Uses the platform's default character encoding; the writers buffer, so flush must be
			// called before the stream holds all the output.
			setOutput(new global::java.io.OutputStreamWriter(stream));
		}

		public virtual void flush()
		{
			@out.flush();
		}

		public virtual void print(string text)
		{
			@out.print(text);
		}

		public virtual void print(int value)
		{
			@out.print(value);
		}

		protected internal virtual void newLine()
		{
			@out.println();
		}

		protected internal virtual void indent()
		{
			// Writes INDENT once per level, so level 2 gives eight spaces. A level of zero or
			// below writes nothing, since decreaseIndentLevel has no lower bound.
			for (int i = 0; i < myIndentLevel; i++)
			{
				@out.print(INDENT);
			}
		}

		public virtual void indentNewLine()
		{
			// Breaks the line first, so the indentation starts the new line.
			newLine();
			indent();
		}

		public virtual int indentLevel()
		{
			return myIndentLevel;
		}

		public virtual void setIndentLevel(int level)
		{
			myIndentLevel = level;
		}

		public virtual void increaseIndentLevel()
		{
			myIndentLevel++;
		}

		public virtual void decreaseIndentLevel()
		{
			myIndentLevel--;
		}

		public virtual void setErrorContext(MessageContextInterface context)
		{
			errorContext = context;
		}

		public virtual void setErrorContext(string context)
		{
			setErrorContext(new DefaultMessageContext(context));
		}

		private CodegenException messages()
		{
			// Created on the first message and reused afterwards; it is never cleared, so messages
			// accumulate over the generator's whole life.
			if (exception == null)
			{
				exception = new CodegenException("Bei der Code-Erzeugung sind Fehler aufgetreten");
			}
			return exception;
		}

		/// <summary>
		/// Merkt sich einen Fehler an der Position des Elements; geworfen wird erst in checkForErrors.
		/// </summary>
		public virtual void error(MetaElement element, string text)
		{
			// The errorContext current at this moment goes with the message, so setErrorContext
			// must be called before the messages that belong to that context.
			messages().addError(new ErrorMessage(errorContext, text, element.startLine(), element.startColumn()));
		}

		public virtual void error(string text, int line, int column)
		{
			messages().addError(new ErrorMessage(errorContext, text, line, column));
		}

		public virtual void warning(MetaElement element, string text)
		{
			messages().addWarning(new WarningMessage(errorContext, text, element.startLine(), element.startColumn()));
		}

		/// <summary>Takes over a message collected elsewhere (the doku generator's semantic check).</summary>
		public virtual void error(ErrorMessage message) => messages().addError(message);

		public virtual void warning(WarningMessage message) => messages().addWarning(message);

		public virtual void checkForErrors()
		{
			checkForErrors(false);
		}

		/// <summary>
		/// Wirft die gesammelten Fehler und (ausser bei ignoreWarnings) Warnungen als CodegenException.
		/// </summary>
		public virtual void checkForErrors(bool ignoreWarnings)
		{
			// Throws if there is an error, or if there is a warning and ignoreWarnings is false.
			// With only warnings, checkForErrors() throws and checkForErrors(true) returns; with
			// no message at all, nothing is thrown.
			if (exception != null && (exception.hasErrors() || !ignoreWarnings && exception.hasWarnings()))
			{
				throw exception;
			}
		}

		public virtual global::java.io.PrintWriter hvOut()
		{
			return @out;
		}

		public virtual Scope hvScope()
		{
			// Returns no scope at this level; the method is virtual, so a subclass can supply one.
			return null;
		}

		public virtual string hvNamespace()
		{
			return TbScopeBuilder.ROOT_NAMESPACE;
		}

		public virtual void hvIndentNewLine()
		{
			indentNewLine();
		}

		public virtual void hvIncreaseIndentLevel()
		{
			increaseIndentLevel();
		}

		public virtual void hvDecreaseIndentLevel()
		{
			decreaseIndentLevel();
		}

		public virtual void hvError(MetaElement element, string text)
		{
			error(element, text);
		}

		public virtual void hvWarning(MetaElement element, string text)
		{
			warning(element, text);
		}
	}
}
