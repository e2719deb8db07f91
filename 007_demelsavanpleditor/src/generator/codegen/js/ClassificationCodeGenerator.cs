/*
 * Emits one JavaScript declaration, `var cls_<escaped name> = new Array(...)`, listing the values
 * of an Auspraegungsgruppe. generate stores the context and then dispatches the group through the
 * visitor. Each component's code specification is walked from program to statements to assignment
 * right values. Range series are flattened into plain array entries instead of the base class's
 * normArray call.
 */
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using de.melsavan.pleditor.generator.codegen.java;
using Iterator = java.util.Iterator;

namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class ClassificationCodeGenerator : JavaScriptCodeGenerator
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClassificationCodeGenerator()
		{
		}
		
		/// <summary>
		/// The context must be stored before accept, because the inherited visitors read the shared
		/// context field during the walk.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void  generate(CodegenContext b, MetaAuspraegungsgruppe c)
		{
			setCodegenContext(b);
			c.accept(this);
		}
		
		public override void  visitAuspraegungsgruppe(MetaAuspraegungsgruppe b)
		{
			indentNewLine();
			print("var ");
			print("cls_");
			print(StringHelper.getEscapedName(b.getName()));
			print(" = new Array(");
			b.getAuspraegungsComps().accept(this);
			print(");");
		}
		
		public override void  visitAuspraegungsgruppeComps(MetaAuspraegungsgruppeComps b)
		{
			Iterator i = b.getAuspraegungen();
			while (i.hasNext())
			{
				((MetaElement) i.next()).accept(this);
				// Separators go only between elements, so n values give n-1 commas, and an empty
				// group yields `new Array()`.
				if (i.hasNext())
				{
					print(", ");
				}
			}
		}
		
		public override void  visitPLAuspraegung(MetaPLAuspraegung b)
		{
			// The cast requires a MetaCustomAuspraegung; any other subtype throws
			// InvalidCastException.
			MetaCustomAuspraegung auspraegung = (MetaCustomAuspraegung) b;
			auspraegung.getKodeSpezifikation().accept(this);
		}
		
		public override void  visitProgram(MetaProgram b)
		{
			b.statements().accept(this);
		}
		
		public override void  visitStatementSequence(MetaStatementSequence b)
		{
			visitElements(b.statements());
		}
		
		public override void  visitSingleAssignment(MetaSingleAssignment b)
		{
			// Only the right-hand value is printed, so an assignment contributes just its value to
			// the array.
			b.rightValue().accept(this);
		}
		
		/// <summary>
		/// This overrides the base version to drop the `normArray([...])` wrapper, so each range
		/// becomes a direct element of the surrounding Array literal.
		/// </summary>
		public override void  visitRangeSeries(MetaRangeSeries b)
		{
			Iterator i = b.ranges();
			while (i.hasNext())
			{
				((MetaElement) i.next()).accept(this);
				if (i.hasNext())
				{
					print(", ");
				}
			}
		}
	}
}
