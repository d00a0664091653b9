/*
 * Writes one named attribute of a project application record into its field on
 * _projectApplicationBaseData. The name is upper-cased first, so any casing selects the same case,
 * and names not listed here go to the base component. Most listed attributes follow the same
 * steps: an optional LoadByKey when CanAutoLoad allows it, then a check of the value's exact
 * runtime type. Only when the new value differs from the stored one does the code mark the field
 * dirty, assign it and raise a property-changed notification; the null or not-null flag is then
 * set from IsEmptyValue on every accepted call. A value of the wrong type leaves the field as it
 * was and returns error result 28011. APPROJKEY and APNO also reset IsValid, and clearing APNO
 * re-enters this method to reset APPROJKEY.
 */
using System;
using Welririx.Core;
using C = Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public abstract partial class ProjectApplicationBase : C.Component, IProjectApplicationBase
	{
		/// <summary>
		/// Sets the value for one attribute.
		/// </summary>
		/// <param name="name">
		/// The name of the attribute.
		/// </param>
		/// <param name="value">
		/// The value of the attribute. The property value ownership
		/// is transferred to this collection object.
		/// </param>
		public override Welririx.Core.Result SetDataValue(
			string name,
			object value)
		{
			// Starts as Success and is replaced only by the default branch or by a type-mismatch
			// branch, so an accepted value returns Success even when it equals the stored one and
			// nothing is marked dirty.
			Welririx.Core.Result result;
			result = Result.Success;

			// A null name throws NullReferenceException here, before any branch runs. ToUpper()
			// uses the current culture's casing rules, and each case label below is written in
			// upper case, so "actlvltn" and "ActLvlTn" both reach the ACTLVLTN case.
			switch (name.ToUpper())
			{
				// Although it comes first, the default branch is taken only when no case label
				// matches. The base class's result is passed back unchanged, so errors for unknown
				// names come from the base implementation.
				default:
					result = base.SetDataValue(name, value);
					break;
				// ACTLVLTN is one of three decimal attributes; along with CALCVLTN and DECLVLTN,
				// it is stored rounded to four decimal places.
				case "ACTLVLTN":
					// The possible load runs before the type check and the comparison, so the
					// comparison sees whatever state LoadByKey leaves in
					// _projectApplicationBaseData. It runs even when the value is then rejected
					// for its type.
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The is test matches the exact boxed type with no numeric conversion, so a
					// boxed int 5 or double 5.0 is rejected and the caller must pass 5m. A null
					// value fails every is test in this method and always ends in the error
					// branch.
					if (value is System.Decimal)
					{
						// The comparison uses the incoming value as passed, before the rounding on
						// the assignment below.
						if ((decimal)value != _projectApplicationBaseData.ACTLVLTN)
						{
							// SetDirty is called before the field changes, so the dirty mark is
							// already in place when InternalOnPropertyChanged runs two lines
							// later.
							_projectApplicationBaseData.SetDirty("ACTLVLTN");
							 // Math.Round on a decimal with no mode argument rounds midpoints to
							 // the even digit: 2.71825m is stored as 2.7182 and 2.71835m as
							 // 2.7184, while 2.718251m is stored as 2.7183.
							 _projectApplicationBaseData.ACTLVLTN = System.Math.Round((decimal)value, 4);
							// The notification carries the stored, rounded value read back from
							// the data object, not the raw argument.
							InternalOnPropertyChanged("ACTLVLTN", _projectApplicationBaseData.ACTLVLTN);
						}
						// This flag update sits outside the change test, so sending the same value
						// again still re-applies the null or not-null flag from IsEmptyValue.
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("ACTLVLTN");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("ACTLVLTN");
						}
					}
					else
					{
						// The field and its flags stay as they were. Convert.ToString(null)
						// returns an empty string, so a null value shows as blank in the message.
						// The message reports the name exactly as the caller passed it, not the
						// upper-cased form.
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				// For string attributes such as ADDBY, != is ordinal, case-sensitive value
				// equality: "Smith" against a stored "smith" counts as a change and is marked
				// dirty.
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// Null cannot reach the assignment, because null is not System.String. An
					// empty string does pass the type check, and IsEmptyValue then decides whether
					// the field is flagged null.
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.ADDBY)
						{
							_projectApplicationBaseData.SetDirty("ADDBY");
							 _projectApplicationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _projectApplicationBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("ADDBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// DateTime equality compares only the tick count and ignores Kind, so a UTC and a
				// local value with the same ticks count as equal and nothing is marked dirty.
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.ADDDTTM)
						{
							_projectApplicationBaseData.SetDirty("ADDDTTM");
							 _projectApplicationBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _projectApplicationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// ADDRKEY takes a boxed System.Int32 only; a (short)3 or 3L is rejected with the
				// 28011 error rather than widened.
				case "ADDRKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.ADDRKEY)
						{
							_projectApplicationBaseData.SetDirty("ADDRKEY");
							 _projectApplicationBaseData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _projectApplicationBaseData.ADDRKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("ADDRKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// APBY is a plain string attribute handled with the same steps as ADDBY.
				case "APBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.APBY)
						{
							_projectApplicationBaseData.SetDirty("APBY");
							 _projectApplicationBaseData.APBY = (string)value;
							InternalOnPropertyChanged("APBY", _projectApplicationBaseData.APBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// APDTTM is a DateTime attribute handled like ADDDTTM, with tick-only equality.
				case "APDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.APDTTM)
						{
							_projectApplicationBaseData.SetDirty("APDTTM");
							 _projectApplicationBaseData.APDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("APDTTM", _projectApplicationBaseData.APDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// APKEY is an Int32 attribute with the usual autoload-then-compare sequence. It
				// does not touch IsValid or IsLoaded, unlike APPROJKEY.
				case "APKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.APKEY)
						{
							_projectApplicationBaseData.SetDirty("APKEY");
							 _projectApplicationBaseData.APKEY = (int)value;
							InternalOnPropertyChanged("APKEY", _projectApplicationBaseData.APKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// APNO takes part in the key logic: a real change marks the component not valid,
				// and clearing APNO also clears APPROJKEY.
				case "APNO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.APNO)
						{
							_projectApplicationBaseData.SetDirty("APNO");
							// IsValid is reset only when the number actually changes; sending the
							// same APNO again leaves validity as it is.
							IsValid = false; // OnDataSet
							 _projectApplicationBaseData.APNO = (string)value;
							InternalOnPropertyChanged("APNO", _projectApplicationBaseData.APNO);
							// Taken only when APNO changed and the new value counts as empty. The
							// nested call goes through the APPROJKEY case below, with its own
							// dirty mark, IsLoaded reset and NotifyParent call, and its Result is
							// discarded. It runs after APNO's notification but before APNO's null
							// flag is set.
							if (IsEmptyValue(value))
							{
								SetDataValue("APPROJKEY", C.NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APNO");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// APPROJDEFNKEY is an Int32 attribute with the standard steps and no extra effect
				// on validity or loading.
				case "APPROJDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.APPROJDEFNKEY)
						{
							_projectApplicationBaseData.SetDirty("APPROJDEFNKEY");
							 _projectApplicationBaseData.APPROJDEFNKEY = (int)value;
							InternalOnPropertyChanged("APPROJDEFNKEY", _projectApplicationBaseData.APPROJDEFNKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APPROJDEFNKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APPROJDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// APPROJKEY skips CanAutoLoad and LoadByKey, as COMMENTS_SEARCH does, so setting
				// it never loads first. The comparison is against the value currently in memory.
				case "APPROJKEY":
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.APPROJKEY)
						{
							_projectApplicationBaseData.SetDirty("APPROJKEY");
							// A changed key resets both IsValid and IsLoaded to false, before the
							// new key is stored.
							IsValid = false;
							IsLoaded = false;
							 _projectApplicationBaseData.APPROJKEY = (int)value;
							// NotifyParent runs after the new key is stored and before the
							// property-changed notification, so the parent is told first. An
							// unchanged key triggers neither call.
							NotifyParent(); // OnKeySet
							InternalOnPropertyChanged("APPROJKEY", _projectApplicationBaseData.APPROJKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APPROJKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APPROJKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// APPROJPROCESSSTATEKEY is an Int32 attribute with the standard steps.
				case "APPROJPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.APPROJPROCESSSTATEKEY)
						{
							_projectApplicationBaseData.SetDirty("APPROJPROCESSSTATEKEY");
							 _projectApplicationBaseData.APPROJPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _projectApplicationBaseData.APPROJPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APPROJPROCESSSTATEKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// APRVBY uses the string pattern: ordinal comparison, then the null flag from
				// IsEmptyValue.
				case "APRVBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.APRVBY)
						{
							_projectApplicationBaseData.SetDirty("APRVBY");
							 _projectApplicationBaseData.APRVBY = (string)value;
							InternalOnPropertyChanged("APRVBY", _projectApplicationBaseData.APRVBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APRVBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APRVBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// APRVDTTM is a DateTime attribute; the 28011 message names System.DateTime as the
				// expected type.
				case "APRVDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.APRVDTTM)
						{
							_projectApplicationBaseData.SetDirty("APRVDTTM");
							 _projectApplicationBaseData.APRVDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("APRVDTTM", _projectApplicationBaseData.APRVDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("APRVDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("APRVDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// AREAUM is held as a string; numbers passed here are rejected rather than
				// converted to text.
				case "AREAUM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.AREAUM)
						{
							_projectApplicationBaseData.SetDirty("AREAUM");
							 _projectApplicationBaseData.AREAUM = (string)value;
							InternalOnPropertyChanged("AREAUM", _projectApplicationBaseData.AREAUM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("AREAUM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("AREAUM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// BILLGRP uses the string pattern with case-sensitive change detection.
				case "BILLGRP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.BILLGRP)
						{
							_projectApplicationBaseData.SetDirty("BILLGRP");
							 _projectApplicationBaseData.BILLGRP = (string)value;
							InternalOnPropertyChanged("BILLGRP", _projectApplicationBaseData.BILLGRP);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("BILLGRP");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("BILLGRP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// BLDGAREA is the first of six double attributes. Equality is exact binary
				// comparison, so 0.1 + 0.2 differs from a stored 0.3. Because NaN != NaN is true,
				// a NaN value is treated as a change on every call.
				case "BLDGAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// A boxed float such as 12.5f is not System.Double and is rejected; it must be
					// widened to double by the caller.
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.BLDGAREA)
						{
							_projectApplicationBaseData.SetDirty("BLDGAREA");
							 _projectApplicationBaseData.BLDGAREA = (double)value;
							InternalOnPropertyChanged("BLDGAREA", _projectApplicationBaseData.BLDGAREA);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("BLDGAREA");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("BLDGAREA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// BLDGFLOOR takes Int32 only; a short or long floor number is rejected with the
				// 28011 error.
				case "BLDGFLOOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.BLDGFLOOR)
						{
							_projectApplicationBaseData.SetDirty("BLDGFLOOR");
							 _projectApplicationBaseData.BLDGFLOOR = (int)value;
							InternalOnPropertyChanged("BLDGFLOOR", _projectApplicationBaseData.BLDGFLOOR);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("BLDGFLOOR");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("BLDGFLOOR");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// BLDGROOM is an Int32 attribute with the same rules as BLDGFLOOR.
				case "BLDGROOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.BLDGROOM)
						{
							_projectApplicationBaseData.SetDirty("BLDGROOM");
							 _projectApplicationBaseData.BLDGROOM = (int)value;
							InternalOnPropertyChanged("BLDGROOM", _projectApplicationBaseData.BLDGROOM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("BLDGROOM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("BLDGROOM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// CALCVLTN is the second decimal attribute rounded to four places: 100.00005m is
				// stored as 100.0000 (midpoint, even digit 0), and 100.00015m as 100.0002.
				case "CALCVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((decimal)value != _projectApplicationBaseData.CALCVLTN)
						{
							_projectApplicationBaseData.SetDirty("CALCVLTN");
							 _projectApplicationBaseData.CALCVLTN = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CALCVLTN", _projectApplicationBaseData.CALCVLTN);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("CALCVLTN");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("CALCVLTN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				// CAPACITY is stored as a string; a boxed int such as 40 fails the type check
				// instead of being formatted.
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.CAPACITY)
						{
							_projectApplicationBaseData.SetDirty("CAPACITY");
							 _projectApplicationBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _projectApplicationBaseData.CAPACITY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("CAPACITY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// COMMENTS uses the string pattern. Setting it does not touch COMMENTS_SEARCH.
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.COMMENTS)
						{
							_projectApplicationBaseData.SetDirty("COMMENTS");
							 _projectApplicationBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _projectApplicationBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COMMENTS");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// COMMENTS_SEARCH skips the autoload step. The field written is COMMENTS_SEARCH,
				// but the notification on the change is raised under the name COMMENTS and carries
				// the current COMMENTS value.
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.COMMENTS_SEARCH)
						{
							_projectApplicationBaseData.SetDirty("COMMENTS_SEARCH");
							 _projectApplicationBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _projectApplicationBaseData.COMMENTS);
						}
						// The null flag here is kept for COMMENTS_SEARCH itself, separate from the
						// COMMENTS flag.
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// COMPKEY is an Int32 attribute with the standard steps and no key-related side
				// effects.
				case "COMPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.COMPKEY)
						{
							_projectApplicationBaseData.SetDirty("COMPKEY");
							 _projectApplicationBaseData.COMPKEY = (int)value;
							InternalOnPropertyChanged("COMPKEY", _projectApplicationBaseData.COMPKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COMPKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// COMPVAL is a double attribute: exact comparison, and a NaN value always counts
				// as changed.
				case "COMPVAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.COMPVAL)
						{
							_projectApplicationBaseData.SetDirty("COMPVAL");
							 _projectApplicationBaseData.COMPVAL = (double)value;
							InternalOnPropertyChanged("COMPVAL", _projectApplicationBaseData.COMPVAL);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COMPVAL");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COMPVAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// COOBY uses the string pattern with ordinal comparison.
				case "COOBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.COOBY)
						{
							_projectApplicationBaseData.SetDirty("COOBY");
							 _projectApplicationBaseData.COOBY = (string)value;
							InternalOnPropertyChanged("COOBY", _projectApplicationBaseData.COOBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COOBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COOBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// COODTTM is a DateTime attribute compared by ticks only.
				case "COODTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.COODTTM)
						{
							_projectApplicationBaseData.SetDirty("COODTTM");
							 _projectApplicationBaseData.COODTTM = (System.DateTime)value;
							InternalOnPropertyChanged("COODTTM", _projectApplicationBaseData.COODTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("COODTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("COODTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// DECLVLTN is the third decimal attribute; its value is rounded to four places on
				// assignment, e.g. 0.12345m becomes 0.1234 (midpoint, even digit 4).
				case "DECLVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((decimal)value != _projectApplicationBaseData.DECLVLTN)
						{
							_projectApplicationBaseData.SetDirty("DECLVLTN");
							 _projectApplicationBaseData.DECLVLTN = System.Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("DECLVLTN", _projectApplicationBaseData.DECLVLTN);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("DECLVLTN");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("DECLVLTN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				// EXPDTTM is a DateTime attribute; values of other types, including date strings,
				// are rejected rather than parsed.
				case "EXPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.EXPDTTM)
						{
							_projectApplicationBaseData.SetDirty("EXPDTTM");
							 _projectApplicationBaseData.EXPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDTTM", _projectApplicationBaseData.EXPDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("EXPDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("EXPDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// FINBY uses the string pattern.
				case "FINBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.FINBY)
						{
							_projectApplicationBaseData.SetDirty("FINBY");
							 _projectApplicationBaseData.FINBY = (string)value;
							InternalOnPropertyChanged("FINBY", _projectApplicationBaseData.FINBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("FINBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("FINBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// FINDTTM is a DateTime attribute handled like the other date fields.
				case "FINDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.FINDTTM)
						{
							_projectApplicationBaseData.SetDirty("FINDTTM");
							 _projectApplicationBaseData.FINDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("FINDTTM", _projectApplicationBaseData.FINDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("FINDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("FINDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// GROUPKEY is an Int32 attribute with the standard steps.
				case "GROUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.GROUPKEY)
						{
							_projectApplicationBaseData.SetDirty("GROUPKEY");
							 _projectApplicationBaseData.GROUPKEY = (int)value;
							InternalOnPropertyChanged("GROUPKEY", _projectApplicationBaseData.GROUPKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("GROUPKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("GROUPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// LINEARFROMFT, LINEARFROMM, LINEARTOFT and LINEARTOM are four separate double
				// attributes. Each is compared, marked and flagged on its own, and setting one
				// does not change the others.
				case "LINEARFROMFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.LINEARFROMFT)
						{
							_projectApplicationBaseData.SetDirty("LINEARFROMFT");
							 _projectApplicationBaseData.LINEARFROMFT = (double)value;
							InternalOnPropertyChanged("LINEARFROMFT", _projectApplicationBaseData.LINEARFROMFT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LINEARFROMFT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LINEARFROMFT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// LINEARFROMM is independent of LINEARFROMFT here; no conversion between the two
				// is done in this method.
				case "LINEARFROMM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.LINEARFROMM)
						{
							_projectApplicationBaseData.SetDirty("LINEARFROMM");
							 _projectApplicationBaseData.LINEARFROMM = (double)value;
							InternalOnPropertyChanged("LINEARFROMM", _projectApplicationBaseData.LINEARFROMM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LINEARFROMM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LINEARFROMM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// LINEARTOFT uses the double pattern with exact comparison.
				case "LINEARTOFT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.LINEARTOFT)
						{
							_projectApplicationBaseData.SetDirty("LINEARTOFT");
							 _projectApplicationBaseData.LINEARTOFT = (double)value;
							InternalOnPropertyChanged("LINEARTOFT", _projectApplicationBaseData.LINEARTOFT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LINEARTOFT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LINEARTOFT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// LINEARTOM is the last of the four linear double attributes; a boxed int such as
				// 10 is rejected and must be passed as 10.0.
				case "LINEARTOM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)value != _projectApplicationBaseData.LINEARTOM)
						{
							_projectApplicationBaseData.SetDirty("LINEARTOM");
							 _projectApplicationBaseData.LINEARTOM = (double)value;
							InternalOnPropertyChanged("LINEARTOM", _projectApplicationBaseData.LINEARTOM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LINEARTOM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LINEARTOM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Double", Convert.ToString(value)));
					}
					break;
				// LOC uses the string pattern; trailing spaces count, so "A " and "A" differ.
				case "LOC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.LOC)
						{
							_projectApplicationBaseData.SetDirty("LOC");
							 _projectApplicationBaseData.LOC = (string)value;
							InternalOnPropertyChanged("LOC", _projectApplicationBaseData.LOC);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LOC");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LOC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// LSTACTDTTM is a DateTime attribute compared by ticks.
				case "LSTACTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.LSTACTDTTM)
						{
							_projectApplicationBaseData.SetDirty("LSTACTDTTM");
							 _projectApplicationBaseData.LSTACTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("LSTACTDTTM", _projectApplicationBaseData.LSTACTDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LSTACTDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LSTACTDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// LSTPRNDTTM is a DateTime attribute with the standard steps.
				case "LSTPRNDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.LSTPRNDTTM)
						{
							_projectApplicationBaseData.SetDirty("LSTPRNDTTM");
							 _projectApplicationBaseData.LSTPRNDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("LSTPRNDTTM", _projectApplicationBaseData.LSTPRNDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("LSTPRNDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("LSTPRNDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// MODBY uses the string pattern. This method does not set it automatically when
				// other fields change.
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.MODBY)
						{
							_projectApplicationBaseData.SetDirty("MODBY");
							 _projectApplicationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _projectApplicationBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("MODBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// MODDTTM is a DateTime attribute; like MODBY it changes only when set through
				// this case.
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.MODDTTM)
						{
							_projectApplicationBaseData.SetDirty("MODDTTM");
							 _projectApplicationBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _projectApplicationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("MODDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// MODELCHARACTERISTICGROUP uses the string pattern with ordinal comparison.
				case "MODELCHARACTERISTICGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.MODELCHARACTERISTICGROUP)
						{
							_projectApplicationBaseData.SetDirty("MODELCHARACTERISTICGROUP");
							 _projectApplicationBaseData.MODELCHARACTERISTICGROUP = (string)value;
							InternalOnPropertyChanged("MODELCHARACTERISTICGROUP", _projectApplicationBaseData.MODELCHARACTERISTICGROUP);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("MODELCHARACTERISTICGROUP");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("MODELCHARACTERISTICGROUP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// NOPAGES is one of three Int16 attributes, with NOPROJECTS and RELATION. An int
				// literal such as 12 is boxed as Int32 and rejected, so the caller must pass
				// (short)12.
				case "NOPAGES":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						// Both sides are short, so the comparison is exact; values above 32767
						// cannot arrive here, because a larger int fails the type check.
						if ((short)value != _projectApplicationBaseData.NOPAGES)
						{
							_projectApplicationBaseData.SetDirty("NOPAGES");
							 _projectApplicationBaseData.NOPAGES = (short)value;
							InternalOnPropertyChanged("NOPAGES", _projectApplicationBaseData.NOPAGES);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("NOPAGES");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("NOPAGES");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int16", Convert.ToString(value)));
					}
					break;
				// NOPROJECTS is an Int16 attribute with the same type rule as NOPAGES.
				case "NOPROJECTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						if ((short)value != _projectApplicationBaseData.NOPROJECTS)
						{
							_projectApplicationBaseData.SetDirty("NOPROJECTS");
							 _projectApplicationBaseData.NOPROJECTS = (short)value;
							InternalOnPropertyChanged("NOPROJECTS", _projectApplicationBaseData.NOPROJECTS);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("NOPROJECTS");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("NOPROJECTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int16", Convert.ToString(value)));
					}
					break;
				// OCCUPANCYTYPE uses the string pattern; it is independent of PROPOCCUPKEY, which
				// is set separately.
				case "OCCUPANCYTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.OCCUPANCYTYPE)
						{
							_projectApplicationBaseData.SetDirty("OCCUPANCYTYPE");
							 _projectApplicationBaseData.OCCUPANCYTYPE = (string)value;
							InternalOnPropertyChanged("OCCUPANCYTYPE", _projectApplicationBaseData.OCCUPANCYTYPE);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("OCCUPANCYTYPE");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PHASENO is held as a string, so "01" and "1" are different values and the change
				// is marked dirty.
				case "PHASENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.PHASENO)
						{
							_projectApplicationBaseData.SetDirty("PHASENO");
							 _projectApplicationBaseData.PHASENO = (string)value;
							InternalOnPropertyChanged("PHASENO", _projectApplicationBaseData.PHASENO);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PHASENO");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PHASENO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PLANREV uses the string pattern.
				case "PLANREV":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.PLANREV)
						{
							_projectApplicationBaseData.SetDirty("PLANREV");
							 _projectApplicationBaseData.PLANREV = (string)value;
							InternalOnPropertyChanged("PLANREV", _projectApplicationBaseData.PLANREV);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PLANREV");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PLANREV");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PRCLKEY is an Int32 attribute with the standard steps.
				case "PRCLKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PRCLKEY)
						{
							_projectApplicationBaseData.SetDirty("PRCLKEY");
							 _projectApplicationBaseData.PRCLKEY = (int)value;
							InternalOnPropertyChanged("PRCLKEY", _projectApplicationBaseData.PRCLKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PRCLKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PRI uses the string pattern with case-sensitive change detection.
				case "PRI":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.PRI)
						{
							_projectApplicationBaseData.SetDirty("PRI");
							 _projectApplicationBaseData.PRI = (string)value;
							InternalOnPropertyChanged("PRI", _projectApplicationBaseData.PRI);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PRI");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PROJAPPLICATIONSTATUS is a string attribute separate from STAT; setting one does
				// not update the other in this method.
				case "PROJAPPLICATIONSTATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.PROJAPPLICATIONSTATUS)
						{
							_projectApplicationBaseData.SetDirty("PROJAPPLICATIONSTATUS");
							 _projectApplicationBaseData.PROJAPPLICATIONSTATUS = (string)value;
							InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _projectApplicationBaseData.PROJAPPLICATIONSTATUS);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROJAPPLICATIONSTATUS");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PROJNAME uses the string pattern; "Main" and "main" count as different names.
				case "PROJNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.PROJNAME)
						{
							_projectApplicationBaseData.SetDirty("PROJNAME");
							 _projectApplicationBaseData.PROJNAME = (string)value;
							InternalOnPropertyChanged("PROJNAME", _projectApplicationBaseData.PROJNAME);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROJNAME");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROJNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// PROPERTYCONVEYANCE and the four PROPERTY attributes after it each take a boxed
				// Int32 and follow the standard steps independently.
				case "PROPERTYCONVEYANCE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPERTYCONVEYANCE)
						{
							_projectApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
							 _projectApplicationBaseData.PROPERTYCONVEYANCE = (int)value;
							InternalOnPropertyChanged("PROPERTYCONVEYANCE", _projectApplicationBaseData.PROPERTYCONVEYANCE);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPERTYCONVEYANCE");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPERTYEQUIPMENT is an Int32 attribute.
				case "PROPERTYEQUIPMENT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPERTYEQUIPMENT)
						{
							_projectApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
							 _projectApplicationBaseData.PROPERTYEQUIPMENT = (int)value;
							InternalOnPropertyChanged("PROPERTYEQUIPMENT", _projectApplicationBaseData.PROPERTYEQUIPMENT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPERTYEQUIPMENT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPERTYFACADE is an Int32 attribute.
				case "PROPERTYFACADE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPERTYFACADE)
						{
							_projectApplicationBaseData.SetDirty("PROPERTYFACADE");
							 _projectApplicationBaseData.PROPERTYFACADE = (int)value;
							InternalOnPropertyChanged("PROPERTYFACADE", _projectApplicationBaseData.PROPERTYFACADE);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPERTYFACADE");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPERTYFACADE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPERTYMATERIAL is an Int32 attribute.
				case "PROPERTYMATERIAL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPERTYMATERIAL)
						{
							_projectApplicationBaseData.SetDirty("PROPERTYMATERIAL");
							 _projectApplicationBaseData.PROPERTYMATERIAL = (int)value;
							InternalOnPropertyChanged("PROPERTYMATERIAL", _projectApplicationBaseData.PROPERTYMATERIAL);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPERTYMATERIAL");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPERTYVESSEL is an Int32 attribute, the last of the PROPERTY group.
				case "PROPERTYVESSEL":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPERTYVESSEL)
						{
							_projectApplicationBaseData.SetDirty("PROPERTYVESSEL");
							 _projectApplicationBaseData.PROPERTYVESSEL = (int)value;
							InternalOnPropertyChanged("PROPERTYVESSEL", _projectApplicationBaseData.PROPERTYVESSEL);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPERTYVESSEL");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPERTYVESSEL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPKEY is an Int32 attribute with autoload. Unlike APPROJKEY, changing it does
				// not reset IsValid, IsLoaded or call NotifyParent.
				case "PROPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPKEY)
						{
							_projectApplicationBaseData.SetDirty("PROPKEY");
							 _projectApplicationBaseData.PROPKEY = (int)value;
							InternalOnPropertyChanged("PROPKEY", _projectApplicationBaseData.PROPKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PROPOCCUPKEY is an Int32 attribute with the standard steps.
				case "PROPOCCUPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _projectApplicationBaseData.PROPOCCUPKEY)
						{
							_projectApplicationBaseData.SetDirty("PROPOCCUPKEY");
							 _projectApplicationBaseData.PROPOCCUPKEY = (int)value;
							InternalOnPropertyChanged("PROPOCCUPKEY", _projectApplicationBaseData.PROPOCCUPKEY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PROPOCCUPKEY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PROPOCCUPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// PRPSTOPDT is a DateTime attribute. No ordering against PRPSTRTDT is checked
				// here, so a stop date earlier than the start date is accepted.
				case "PRPSTOPDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.PRPSTOPDT)
						{
							_projectApplicationBaseData.SetDirty("PRPSTOPDT");
							 _projectApplicationBaseData.PRPSTOPDT = (System.DateTime)value;
							InternalOnPropertyChanged("PRPSTOPDT", _projectApplicationBaseData.PRPSTOPDT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PRPSTOPDT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PRPSTOPDT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// PRPSTRTDT is a DateTime attribute compared by ticks only.
				case "PRPSTRTDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.PRPSTRTDT)
						{
							_projectApplicationBaseData.SetDirty("PRPSTRTDT");
							 _projectApplicationBaseData.PRPSTRTDT = (System.DateTime)value;
							InternalOnPropertyChanged("PRPSTRTDT", _projectApplicationBaseData.PRPSTRTDT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("PRPSTRTDT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("PRPSTRTDT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// RELATION is the third Int16 attribute; pass (short)1, because a plain 1 is Int32
				// and fails the check.
				case "RELATION":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int16)
					{
						if ((short)value != _projectApplicationBaseData.RELATION)
						{
							_projectApplicationBaseData.SetDirty("RELATION");
							 _projectApplicationBaseData.RELATION = (short)value;
							InternalOnPropertyChanged("RELATION", _projectApplicationBaseData.RELATION);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("RELATION");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("RELATION");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int16", Convert.ToString(value)));
					}
					break;
				// STAT accepts two types. An ApplicationStatus value is passed to
				// SetProperty("ApplicationStatus", ...), while a string is stored directly in
				// STAT.
				case "STAT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is ApplicationStatus)
					{
						// In this branch the STAT field, its dirty mark and its null flag are left
						// to SetProperty. The Result of SetProperty is not kept, so this case
						// returns Success even if that call fails.
						SetProperty("ApplicationStatus", value);
					}
					else if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.STAT)
						{
							_projectApplicationBaseData.SetDirty("STAT");
							 _projectApplicationBaseData.STAT = (string)value;
							InternalOnPropertyChanged("STAT", _projectApplicationBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("STAT");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						// Reached for any value that is neither ApplicationStatus nor string,
						// including null. The message names only System.String as the expected
						// type.
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// STATBY uses the string pattern. Setting STAT does not fill it in.
				case "STATBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.STATBY)
						{
							_projectApplicationBaseData.SetDirty("STATBY");
							 _projectApplicationBaseData.STATBY = (string)value;
							InternalOnPropertyChanged("STATBY", _projectApplicationBaseData.STATBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("STATBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("STATBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// STATDTTM is a DateTime attribute, likewise set only through its own case.
				case "STATDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.STATDTTM)
						{
							_projectApplicationBaseData.SetDirty("STATDTTM");
							 _projectApplicationBaseData.STATDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STATDTTM", _projectApplicationBaseData.STATDTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("STATDTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("STATDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// STATREAS uses the string pattern.
				case "STATREAS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.STATREAS)
						{
							_projectApplicationBaseData.SetDirty("STATREAS");
							 _projectApplicationBaseData.STATREAS = (string)value;
							InternalOnPropertyChanged("STATREAS", _projectApplicationBaseData.STATREAS);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("STATREAS");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("STATREAS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// SUBDIVCODE uses the string pattern with ordinal comparison.
				case "SUBDIVCODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.SUBDIVCODE)
						{
							_projectApplicationBaseData.SetDirty("SUBDIVCODE");
							 _projectApplicationBaseData.SUBDIVCODE = (string)value;
							InternalOnPropertyChanged("SUBDIVCODE", _projectApplicationBaseData.SUBDIVCODE);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("SUBDIVCODE");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("SUBDIVCODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// SZDESC uses the string pattern.
				case "SZDESC":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.SZDESC)
						{
							_projectApplicationBaseData.SetDirty("SZDESC");
							 _projectApplicationBaseData.SZDESC = (string)value;
							InternalOnPropertyChanged("SZDESC", _projectApplicationBaseData.SZDESC);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("SZDESC");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("SZDESC");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// TMPCOOBY is a string attribute kept apart from COOBY; neither case writes the
				// other.
				case "TMPCOOBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.TMPCOOBY)
						{
							_projectApplicationBaseData.SetDirty("TMPCOOBY");
							 _projectApplicationBaseData.TMPCOOBY = (string)value;
							InternalOnPropertyChanged("TMPCOOBY", _projectApplicationBaseData.TMPCOOBY);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("TMPCOOBY");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("TMPCOOBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
				// TMPCOODTTM is a DateTime attribute kept apart from COODTTM.
				case "TMPCOODTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _projectApplicationBaseData.TMPCOODTTM)
						{
							_projectApplicationBaseData.SetDirty("TMPCOODTTM");
							 _projectApplicationBaseData.TMPCOODTTM = (System.DateTime)value;
							InternalOnPropertyChanged("TMPCOODTTM", _projectApplicationBaseData.TMPCOODTTM);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("TMPCOODTTM");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("TMPCOODTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// WORKTYPE is the last listed attribute and uses the string pattern; any name not
				// matched above falls through to the default branch.
				case "WORKTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _projectApplicationBaseData.WORKTYPE)
						{
							_projectApplicationBaseData.SetDirty("WORKTYPE");
							 _projectApplicationBaseData.WORKTYPE = (string)value;
							InternalOnPropertyChanged("WORKTYPE", _projectApplicationBaseData.WORKTYPE);
						}
						if (IsEmptyValue(value))
						{
							 _projectApplicationBaseData.SetNull("WORKTYPE");
						}
						else
						{
							 _projectApplicationBaseData.SetNotNull("WORKTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",
							name, "System.String", Convert.ToString(value)));
					}
					break;
			}

			// Success unless the value failed its type check or the base class reported an error.
			// Results of nested calls, such as the APPROJKEY reset from APNO or the SetProperty
			// call for STAT, are not combined into it.
			return result;
		}
	}
}
