using System;

namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.common;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	
	/// <summary>
	/// Base emitter for Java source. Every openBlock must be matched by a closeBlock, or the braces
	/// and indentation of everything written after it go wrong.
	/// </summary>
	internal class JavaCodeGenerator : AbstractCodeGenerator
	{
	
		/// <summary> 
		/// Check, if this message context references a check
		/// </summary>
		protected internal virtual bool isPruefContext(MessageContextInterface messageContext)
		{
			
			if (messageContext != null && messageContext is ElementMessageContext)
			{
				ElementMessageContext elementMessageContext = (ElementMessageContext) messageContext;
				
				// Only element types 1 and 5 count as a check context. A null context, a context
				// of another class, or any other element type opens a plain section.
				if (elementMessageContext.getElementType() == 1 || elementMessageContext.getElementType() == 5)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary> 
		/// Open a new block
		/// </summary>
		 protected internal virtual void  openBlock()
		{
			// The indent is raised after the brace, so the block's contents are indented one level
			// deeper than the brace.
			indentNewLine();
			@out.print("{");
			increaseIndentLevel();
		}
		
		/// <summary> 
		/// Close a block
		/// </summary>
		protected internal virtual void  closeBlock()
		{
			// The indent is lowered before the newline, so the closing brace lines up with its
			// opening brace.
			decreaseIndentLevel();
			indentNewLine();
			@out.print("}");
		}
		public  JavaCodeGenerator()
		{
		}
		
		/// <summary> 
		/// Creates a new subsection for the error-report
		/// </summary>
		protected internal virtual void  startNewSection(MessageContextInterface messageContext)
		{
			
			// Name der Gruppe bzw. des Themenbereichs
			System.String messageContextName = "??";
			// A null context gives the section the name "??".
			if (messageContext != null)
			{
				messageContextName = messageContext.ToString();
			}
			indentNewLine();
			if (isPruefContext(messageContext))
			{
				@out.print(new System.Text.StringBuilder("context.startNewPruefSection(\"").Append(messageContextName).Append("\");").ToString());
			}
			else
			{
				@out.print(new System.Text.StringBuilder("context.startNewSection(\"").Append(messageContextName).Append("\");").ToString());
			}
		}
		
		/// <summary> 
		/// Leaves the current pseudo-section
		/// </summary>
		protected internal virtual void  leaveCurrentSection()
		{
			
			indentNewLine();
			@out.print("context.leaveCurrentSection();");
		}
		
		// Definieren von Methoden
		// =======================
		
		/// <summary> Define a method, using the given modifier, returntype, name
		/// and parameters
		/// </summary>
		protected internal virtual void  defineMethod(System.String modifier, System.String returnType, System.String name, System.String formalParams)
		{
			
			indentNewLine();
			
			// modifier returntype identifier(formalparams)
			@out.print(modifier);
			
			// A null or empty return type is left out, giving a constructor-style header such as
			// "public Foo(...)".
			if (returnType != null && !(returnType.Length == 0))
			{
				@out.print(" ");
				@out.print(returnType);
			}
			@out.print(" ");
			@out.print(StringHelper.getEscapedName(name));
			@out.print("(");
			@out.print(formalParams);
			@out.print(")");
			openBlock();
		}
		
		/// <summary> finish a previously defined method</summary>
		protected internal virtual void  endMethodDefinition()
		{
			
			closeBlock();
		}
		
		/// <summary> Define a class, using the given accessmodifier, name and
		/// superclass
		/// </summary>
		protected internal virtual void  defineClass(System.String name, System.String accessModifier, System.String superclass)
		{
			
			indentNewLine();
			@out.print(accessModifier);
			@out.print(" class ");
			@out.print(name);
			// A null superclass leaves out the extends clause.
			if (superclass != null)
			{
				@out.print(" extends ");
				@out.print(superclass);
			}
			openBlock();
		}
		
		/// <summary> finish a previously defined class</summary>
		protected internal virtual void  endClassDefinition()
		{
			
			closeBlock();
		}
		
		/// <summary> writes out the array dimensions</summary>
		protected internal virtual void  createArrayDimensions(int[] arrayDimensions)
		{
			@out.print("new int[]{");
			// For example, {2,3} is written as "new int[]{2, 3}", and an empty array as "new
			// int[]{}".
			for (int i = 0; i < arrayDimensions.Length; i++)
			{
				@out.print(System.Convert.ToString(arrayDimensions[i]));
				if (i < arrayDimensions.Length - 1)
				{
					@out.print(", ");
				}
			}
			@out.print("}");
		}
		
		/// <summary> Iterate the array and excecute the given code in the innermost
		/// block. The Strings '@@indexarray' and '@@index' are substitued
		/// with appropriate values within the block.
		/// '@@index' will be substituted by the fields in the
		/// square brackets ('[a][b]...[z]'), '@@indexarray' will be
		/// substituted by the field indexarray, which will be set to '{a,b,...,z}'.
		/// </summary>
		protected internal virtual void  iterateArray(System.String block, int[] arrayDimensions)
		{
			
			System.Text.StringBuilder index = new System.Text.StringBuilder("");
			// The counter starts one below 'a', so the first loop variable is 'a'. Dimensions
			// {2,3} give the loops "a < 2" and "b < 3" and the index "[a][b]".
			char indexChar = (char) ('a' - 1);
			for (int i = 0; i < arrayDimensions.Length; i++)
			{
				indentNewLine();
				indexChar = (char) (indexChar + 1);
				@out.print("for (int ");
				@out.print(indexChar);
				@out.print(" = 0; ");
				@out.print(indexChar);
				@out.print(" < ");
				@out.print(System.Convert.ToString(arrayDimensions[i]));
				@out.print("; ");
				@out.print(indexChar);
				@out.print("++)");
				openBlock();
				// Den Index fuer ein weiteres Feld vorberieten
				index.Append("[");
				index.Append(indexChar);
				index.Append("]");
			}
			
			// Suche die Tags '@@index' und '@@indexarray'
			System.String b = block;
			// "@@indexarray" must be replaced before "@@index". "@@index" is its prefix, so doing
			// them the other way round would leave "[a][b]array".
			if (block.IndexOf("@@indexarray", StringComparison.Ordinal) != - 1)
			{
				indentNewLine();
				@out.print("int indexArray[] = {");
				for (int i = 0; i < arrayDimensions.Length; i++)
				{
					if (i > 0)
					{
						@out.print(",");
					}
					// 'a' + i gives the same names as the loop variables above, so indexArray
					// holds the current position.
					@out.print((char) ('a' + i));
				}
				@out.print("};");
				b = b.Replace("@@indexarray", "indexArray");
			}
			b = b.Replace("@@index", index.ToString());
			
			// Schreibe den Block
			indentNewLine();
			@out.print(b);
			
			// Schliesse die for-Schleifen
			for (int i = 0; i < arrayDimensions.Length; i++)
			{
				// One close for each loop opened above. With no dimensions, the block is written
				// once with no loop, and "@@index" is removed.
				closeBlock();
			}
		}
	}
}
