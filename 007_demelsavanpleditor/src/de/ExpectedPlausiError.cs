/*
 * Holds what a test expects of one plausibility error: an id, an info type, short and long texts,
 * a correction advice, an expected runtime exception class and message, a reference field and a
 * list of used fields. Three flags say whether the runtime exception, the reference field and the
 * used fields should be checked at all. A set of context names limits where the expectation
 * applies, and inContext tests a name against it. The object is filled through setters after
 * construction and read back through getters.
 */
namespace de
{
	namespace melsavan
	{
		namespace pleditor
		{
			namespace generator
			{
				namespace runtime
				{
					namespace test
					{
						internal class ExpectedPlausiError : global::java.lang.Object
						{
							/// <summary>
							/// An empty context means no restriction. For example, after
							/// setContext("a b"), inContext("a") is true and inContext("c") is
							/// false. After setContext(null), every name returns true.
							/// </summary>
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(185)]
							public virtual bool inContext(string name)
							{
								if (!context.isEmpty() && !context.contains(name))
								{
									return false;
								}
								return true;
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								159, 188, 136, 103, 103, 103, 103, 103, 103, 103,
								103, 107, 103, 103, 103, 107
							})]
							public ExpectedPlausiError()
							{
								// Every string starts as null and infoType starts at -1; each
								// keeps that value until its setter is called.
								id = null;
								infoType = -1;
								textShort = null;
								textLong = null;
								correctionAdvice = null;
								runtimeExceptionClass = null;
								runtimeExceptionMessage = null;
								referenceField = null;
								usedFields = new global::java.util.ArrayList();
								// All three check flags start false, so no optional part is
								// compared unless a setter turns it on.
								checkRuntimeException = false;
								checkReferenceField = false;
								checkUsedFields = false;
								context = new global::java.util.HashSet();
							}
							
							public virtual void setId(string value)
							{
								id = value;
							}
							
							public virtual void setCheckRuntimeException(bool value)
							{
								// Converting to 0 or 1 and back leaves the flag equal to the value
								// passed in.
								int flag = (value) ? 1 : 0;
								this.checkRuntimeException = flag != 0;
							}
							
							public virtual void setCheckReferenceField(bool value)
							{
								int flag = (value) ? 1 : 0;
								checkReferenceField = flag != 0;
							}
							
							public virtual void setCheckUsedFields(bool value)
							{
								int flag = (value) ? 1 : 0;
								checkUsedFields = flag != 0;
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								160, 76, 107, 131, 156
							})]
							public virtual void setContext(string value)
							{
								// Clearing first makes each call replace the context rather than
								// add to it; null leaves the context empty, which inContext treats
								// as applying everywhere.
								context.clear();
								if (value != null)
								{
									// The value is split on single spaces, so "a  b" also adds an
									// empty-string name between the two; repeated names collapse
									// because the context is a set.
									context.addAll(global::java.util.Arrays.asList(global::java.lang.String.instancehelper_split(value, " ")));
								}
							}
							
							public virtual void setReferenceField(string value)
							{
								referenceField = value;
							}
							
							public virtual bool isCheckReferenceField()
							{
								return checkReferenceField;
							}
							
							[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
							[global::IKVM.Attributes.LineNumberTable(new byte[]
							{
								100, 109
							})]
							public virtual void addUsedField(string field)
							{
								// Fields are appended in call order, and duplicates are kept,
								// unlike the context set.
								usedFields.add(field);
							}
							
							public virtual bool isCheckUsedFields()
							{
								return checkUsedFields;
							}
							
							public virtual void setRuntimeExceptionClass(string value)
							{
								runtimeExceptionClass = value;
							}
							
							public virtual bool isCheckRuntimeException()
							{
								return checkRuntimeException;
							}
							
							public virtual void setRuntimeExceptionMessage(string value)
							{
								runtimeExceptionMessage = value;
							}
							
							public virtual void setTextShort(string value)
							{
								textShort = value;
							}
							
							public virtual void setTextLong(string value)
							{
								textLong = value;
							}
							
							public virtual void setCorrectionAdvice(string value)
							{
								correctionAdvice = value;
							}
							
							public virtual string getId()
							{
								return id;
							}
							
							public virtual int getInfoType()
							{
								return infoType;
							}
							
							public virtual string getTextShort()
							{
								return textShort;
							}
							
							public virtual string getTextLong()
							{
								return textLong;
							}
							
							public virtual string getCorrectionAdvice()
							{
								return correctionAdvice;
							}
							
							public virtual string getRuntimeExceptionClass()
							{
								return runtimeExceptionClass;
							}
							
							public virtual string getRuntimeExceptionMessage()
							{
								return runtimeExceptionMessage;
							}
							
							public virtual string getReferenceField()
							{
								return referenceField;
							}
							
							public virtual global::java.util.List getUsedFields()
							{
								// Returns the list object this expectation holds, so changes made
								// by the caller also change the expectation.
								return usedFields;
							}
							
							public virtual void setInfoType(int value)
							{
								infoType = value;
							}
							
							private string id;
							
							private int infoType;
							
							private string textShort;
							
							private string textLong;
							
							private string correctionAdvice;
							
							private string runtimeExceptionClass;
							
							private string runtimeExceptionMessage;
							
							private string referenceField;
							
							private global::java.util.List usedFields;
							
							private bool checkRuntimeException;
							
							private bool checkReferenceField;
							
							private bool checkUsedFields;
							
							/// <summary>
							/// Names for which this expectation applies; it is never null, since
							/// the constructor creates it and setContext only clears or fills it.
							/// </summary>
							private global::java.util.Set context;
						}
					}
				}
			}
		}
	}
}
