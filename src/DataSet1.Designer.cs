using System;
using System.Data;
using System.Xml.Serialization;

namespace PRIRINO
{
	public partial class DataSet1 : DataSet
	{
		public partial class dtsRptFinanPayTypeRow : global::System.Data.DataRow
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal total
			{
				get
				{
					try
					{
						return ((decimal)(this[this.tabledtsRptFinanPayType.totalColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.totalColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal fund
			{
				get
				{
					try
					{
						return ((decimal)(this[this.tabledtsRptFinanPayType.fundColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'fund\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.fundColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal dr
			{
				get
				{
					try
					{
						return ((decimal)(this[this.tabledtsRptFinanPayType.drColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'dr\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.drColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public decimal cr
			{
				get
				{
					try
					{
						return ((decimal)(this[this.tabledtsRptFinanPayType.crColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'cr\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.crColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string fine
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsRptFinanPayType.fineColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'fine\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.fineColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string idcard
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsRptFinanPayType.idcardColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'idcard\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.idcardColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string term
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsRptFinanPayType.termColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsRptFinanPayType\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsRptFinanPayType.termColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsaccnoNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.accnoColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetaccnoNull()
			{
				this[this.tabledtsRptFinanPayType.accnoColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsstdidNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.stdidColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetstdidNull()
			{
				this[this.tabledtsRptFinanPayType.stdidColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsnameNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.nameColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetnameNull()
			{
				this[this.tabledtsRptFinanPayType.nameColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstotalNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.totalColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettotalNull()
			{
				this[this.tabledtsRptFinanPayType.totalColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsfundNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.fundColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetfundNull()
			{
				this[this.tabledtsRptFinanPayType.fundColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsdrNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.drColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetdrNull()
			{
				this[this.tabledtsRptFinanPayType.drColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscrNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.crColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcrNull()
			{
				this[this.tabledtsRptFinanPayType.crColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsfineNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.fineColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetfineNull()
			{
				this[this.tabledtsRptFinanPayType.fineColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsidcardNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.idcardColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetidcardNull()
			{
				this[this.tabledtsRptFinanPayType.idcardColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstermNull()
			{
				return this.IsNull(this.tabledtsRptFinanPayType.termColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettermNull()
			{
				this[this.tabledtsRptFinanPayType.termColumn] = global::System.Convert.DBNull;
			}
		}


		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class dtsPlanRow : global::System.Data.DataRow
		{
			private dtsPlanDataTable tabledtsPlan;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal dtsPlanRow(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tabledtsPlan = ((dtsPlanDataTable)(this.Table));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string term
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.termColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.termColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjgroup
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.subjgroupColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjgroup\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.subjgroupColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjcode
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.subjcodeColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjcode\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.subjcodeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjname
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.subjnameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjname\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.subjnameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string creditall
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.creditallColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'creditall\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.creditallColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int credit
			{
				get
				{
					try
					{
						return ((int)(this[this.tabledtsPlan.creditColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.creditColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public int t_p
			{
				get
				{
					try
					{
						return ((int)(this[this.tabledtsPlan.t_pColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'t_p\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.t_pColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string idsubjgroup
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.idsubjgroupColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'idsubjgroup\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.idsubjgroupColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string No
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsPlan.NoColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'No\' in table \'dtsPlan\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsPlan.NoColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstermNull()
			{
				return this.IsNull(this.tabledtsPlan.termColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettermNull()
			{
				this[this.tabledtsPlan.termColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjgroupNull()
			{
				return this.IsNull(this.tabledtsPlan.subjgroupColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjgroupNull()
			{
				this[this.tabledtsPlan.subjgroupColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjcodeNull()
			{
				return this.IsNull(this.tabledtsPlan.subjcodeColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjcodeNull()
			{
				this[this.tabledtsPlan.subjcodeColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjnameNull()
			{
				return this.IsNull(this.tabledtsPlan.subjnameColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjnameNull()
			{
				this[this.tabledtsPlan.subjnameColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscreditallNull()
			{
				return this.IsNull(this.tabledtsPlan.creditallColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcreditallNull()
			{
				this[this.tabledtsPlan.creditallColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscreditNull()
			{
				return this.IsNull(this.tabledtsPlan.creditColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcreditNull()
			{
				this[this.tabledtsPlan.creditColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool Ist_pNull()
			{
				return this.IsNull(this.tabledtsPlan.t_pColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void Sett_pNull()
			{
				this[this.tabledtsPlan.t_pColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsidsubjgroupNull()
			{
				return this.IsNull(this.tabledtsPlan.idsubjgroupColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetidsubjgroupNull()
			{
				this[this.tabledtsPlan.idsubjgroupColumn] = global::System.Convert.DBNull;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNoNull()
			{
				return this.IsNull(this.tabledtsPlan.NoColumn);
			}
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNoNull()
			{
				this[this.tabledtsPlan.NoColumn] = global::System.Convert.DBNull;
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class dtsTranscript1Row : global::System.Data.DataRow
		{
			private dtsTranscript1DataTable tabledtsTranscript1;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			internal dtsTranscript1Row(global::System.Data.DataRowBuilder rb) : 
					base(rb)
			{
				this.tabledtsTranscript1 = ((dtsTranscript1DataTable)(this.Table));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjgroup
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.subjgroupColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjgroup\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.subjgroupColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string term
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.termColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.termColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjcode
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.subjcodeColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjcode\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.subjcodeColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string subjname
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.subjnameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'subjname\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.subjnameColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string teacher
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.teacherColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'teacher\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.teacherColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string credit
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.creditColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.creditColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string grade
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.gradeColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.gradeColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string No
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.NoColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'No\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.NoColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string mark
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.markColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'mark\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.markColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string marknull
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.marknullColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'marknull\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.marknullColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string gradeMark
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.gradeMarkColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'gradeMark\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.gradeMarkColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string failMark
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.failMarkColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'failMark\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.failMarkColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string markOE
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.markOEColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'markOE\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.markOEColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public string section
			{
				get
				{
					try
					{
						return ((string)(this[this.tabledtsTranscript1.sectionColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("The value for column \'section\' in table \'dtsTranscript1\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tabledtsTranscript1.sectionColumn] = value;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjgroupNull()
			{
				return this.IsNull(this.tabledtsTranscript1.subjgroupColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjgroupNull()
			{
				this[this.tabledtsTranscript1.subjgroupColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IstermNull()
			{
				return this.IsNull(this.tabledtsTranscript1.termColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SettermNull()
			{
				this[this.tabledtsTranscript1.termColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjcodeNull()
			{
				return this.IsNull(this.tabledtsTranscript1.subjcodeColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjcodeNull()
			{
				this[this.tabledtsTranscript1.subjcodeColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssubjnameNull()
			{
				return this.IsNull(this.tabledtsTranscript1.subjnameColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsubjnameNull()
			{
				this[this.tabledtsTranscript1.subjnameColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsteacherNull()
			{
				return this.IsNull(this.tabledtsTranscript1.teacherColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetteacherNull()
			{
				this[this.tabledtsTranscript1.teacherColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IscreditNull()
			{
				return this.IsNull(this.tabledtsTranscript1.creditColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetcreditNull()
			{
				this[this.tabledtsTranscript1.creditColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsgradeNull()
			{
				return this.IsNull(this.tabledtsTranscript1.gradeColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetgradeNull()
			{
				this[this.tabledtsTranscript1.gradeColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsNoNull()
			{
				return this.IsNull(this.tabledtsTranscript1.NoColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetNoNull()
			{
				this[this.tabledtsTranscript1.NoColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsmarkNull()
			{
				return this.IsNull(this.tabledtsTranscript1.markColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetmarkNull()
			{
				this[this.tabledtsTranscript1.markColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsmarknullNull()
			{
				return this.IsNull(this.tabledtsTranscript1.marknullColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetmarknullNull()
			{
				this[this.tabledtsTranscript1.marknullColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsgradeMarkNull()
			{
				return this.IsNull(this.tabledtsTranscript1.gradeMarkColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetgradeMarkNull()
			{
				this[this.tabledtsTranscript1.gradeMarkColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsfailMarkNull()
			{
				return this.IsNull(this.tabledtsTranscript1.failMarkColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetfailMarkNull()
			{
				this[this.tabledtsTranscript1.failMarkColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IsmarkOENull()
			{
				return this.IsNull(this.tabledtsTranscript1.markOEColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetmarkOENull()
			{
				this[this.tabledtsTranscript1.markOEColumn] = global::System.Convert.DBNull;
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public bool IssectionNull()
			{
				return this.IsNull(this.tabledtsTranscript1.sectionColumn);
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void SetsectionNull()
			{
				this[this.tabledtsTranscript1.sectionColumn] = global::System.Convert.DBNull;
			}
		}

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsRptFinanCancelBillRow : global::System.Data.DataRow
        {
            
            private dtsRptFinanCancelBillDataTable tabledtsRptFinanCancelBill;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsRptFinanCancelBillRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsRptFinanCancelBill = ((dtsRptFinanCancelBillDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pos
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.posColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'pos\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.posColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accno
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.accnoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'accno\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.accnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fullname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.fullnameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'fullname\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.fullnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tabledtsRptFinanCancelBill.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cashwhere
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.cashwhereColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'cashwhere\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.cashwhereColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptFinanCancelBill.userColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'user\' in table \'dtsRptFinanCancelBill\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptFinanCancelBill.userColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsposNull()
            {
                return this.IsNull(this.tabledtsRptFinanCancelBill.posColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetposNull()
            {
                this[this.tabledtsRptFinanCancelBill.posColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccnoNull()
            {
                return this.IsNull(this.tabledtsRptFinanCancelBill.accnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccnoNull()
            {
                this[this.tabledtsRptFinanCancelBill.accnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull()
            {
                return this.IsNull(this.tabledtsRptFinanCancelBill.stdidColumn);
            }
        }
	}
}

#pragma warning restore 1591
