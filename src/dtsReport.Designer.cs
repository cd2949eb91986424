namespace PRIRINO
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dtsReport")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dtsReport : global::System.Data.DataSet
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsfrmReportRegisterPerTermRow : global::System.Data.DataRow
        {
            private dtsfrmReportRegisterPerTermDataTable tabledtsfrmReportRegisterPerTerm;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsfrmReportRegisterPerTermRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                tabledtsfrmReportRegisterPerTerm = ((dtsfrmReportRegisterPerTermDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsfrmReportRegisterPerTerm.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsfrmReportRegisterPerTerm\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsfrmReportRegisterPerTerm.stdidColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsfrmReportRegisterPerTerm.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsfrmReportRegisterPerTerm\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsfrmReportRegisterPerTerm.stdnameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accno
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsfrmReportRegisterPerTerm.accnoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'accno\' in table \'dtsfrmReportRegisterPerTerm\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsfrmReportRegisterPerTerm.accnoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull()
            {
                return this.IsNull(this.tabledtsfrmReportRegisterPerTerm.stdidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull()
            {
                this[this.tabledtsfrmReportRegisterPerTerm.stdidColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull()
            {
                return this.IsNull(this.tabledtsfrmReportRegisterPerTerm.stdnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull()
            {
                this[this.tabledtsfrmReportRegisterPerTerm.stdnameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccnoNull()
            {
                return this.IsNull(this.tabledtsfrmReportRegisterPerTerm.accnoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccnoNull()
            {
                this[this.tabledtsfrmReportRegisterPerTerm.accnoColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStudentFinish2Row : global::System.Data.DataRow
        {
            
            private dtsStudentFinish2DataTable tabledtsStudentFinish2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentFinish2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsStudentFinish2 = ((dtsStudentFinish2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gpa
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.gpaColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'gpa\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.gpaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bdate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.bdateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'bdate\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.bdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tmndate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.tmndateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'tmndate\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.tmndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.status1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'status1\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.status1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status2
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish2.status2Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'status2\' in table \'dtsStudentFinish2\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish2.status2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.stdidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull()
            {
                this[this.tabledtsStudentFinish2.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull()
            {
                this[this.tabledtsStudentFinish2.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull()
            {
                this[this.tabledtsStudentFinish2.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgpaNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.gpaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgpaNull()
            {
                this[this.tabledtsStudentFinish2.gpaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbdateNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.bdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbdateNull()
            {
                this[this.tabledtsStudentFinish2.bdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull()
            {
                this[this.tabledtsStudentFinish2.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstmndateNull()
            {
                return this.IsNull(this.tabledtsStudentFinish2.tmndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettmndateNull()
            {
                this[this.tabledtsStudentFinish2.tmndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstatus1Null()
            {
                return this.IsNull(this.tabledtsStudentFinish2.status1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstatus1Null()
            {
                this[this.tabledtsStudentFinish2.status1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstatus2Null()
            {
                return this.IsNull(this.tabledtsStudentFinish2.status2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstatus2Null()
            {
                this[this.tabledtsStudentFinish2.status2Column] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsRptGradeConfrinByRegistraRow : global::System.Data.DataRow
        {
            
            private dtsRptGradeConfrinByRegistraDataTable tabledtsRptGradeConfrinByRegistra;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsRptGradeConfrinByRegistraRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsRptGradeConfrinByRegistra = ((dtsRptGradeConfrinByRegistraDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptGradeConfrinByRegistra.termColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsRptGradeConfrinByRegistra\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptGradeConfrinByRegistra.termColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subject
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptGradeConfrinByRegistra.subjectColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'subject\' in table \'dtsRptGradeConfrinByRegistra\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptGradeConfrinByRegistra.subjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string section
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptGradeConfrinByRegistra.sectionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'section\' in table \'dtsRptGradeConfrinByRegistra\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptGradeConfrinByRegistra.sectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string teacher
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptGradeConfrinByRegistra.teacherColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'teacher\' in table \'dtsRptGradeConfrinByRegistra\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptGradeConfrinByRegistra.teacherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string faculty
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsRptGradeConfrinByRegistra.facultyColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'faculty\' in table \'dtsRptGradeConfrinByRegistra\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsRptGradeConfrinByRegistra.facultyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstermNull()
            {
                return this.IsNull(this.tabledtsRptGradeConfrinByRegistra.termColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettermNull()
            {
                this[this.tabledtsRptGradeConfrinByRegistra.termColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjectNull()
            {
                return this.IsNull(this.tabledtsRptGradeConfrinByRegistra.subjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjectNull()
            {
                this[this.tabledtsRptGradeConfrinByRegistra.subjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectionNull()
            {
                return this.IsNull(this.tabledtsRptGradeConfrinByRegistra.sectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectionNull()
            {
                this[this.tabledtsRptGradeConfrinByRegistra.sectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsteacherNull()
            {
                return this.IsNull(this.tabledtsRptGradeConfrinByRegistra.teacherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetteacherNull()
            {
                this[this.tabledtsRptGradeConfrinByRegistra.teacherColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacultyNull()
            {
                return this.IsNull(this.tabledtsRptGradeConfrinByRegistra.facultyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacultyNull()
            {
                this[this.tabledtsRptGradeConfrinByRegistra.facultyColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsGradeReportTermAndYearRow : global::System.Data.DataRow
        {
            
            private dtsGradeReportTermAndYearDataTable tabledtsGradeReportTermAndYear;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsGradeReportTermAndYearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsGradeReportTermAndYear = ((dtsGradeReportTermAndYearDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.termColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.termColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjcode
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.subjcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjcode\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.subjcodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname1
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.subjname1Column]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname1\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.subjname1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjgroup
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.subjgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjgroup\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.subjgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsGradeReportTermAndYear.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsGradeReportTermAndYear\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsGradeReportTermAndYear.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstermNull()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.termColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettermNull()
            {
                this[this.tabledtsGradeReportTermAndYear.termColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjcodeNull()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.subjcodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjcodeNull()
            {
                this[this.tabledtsGradeReportTermAndYear.subjcodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubjname1Null()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.subjname1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubjname1Null()
            {
                this[this.tabledtsGradeReportTermAndYear.subjname1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjgroupNull()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.subjgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjgroupNull()
            {
                this[this.tabledtsGradeReportTermAndYear.subjgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull()
            {
                this[this.tabledtsGradeReportTermAndYear.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull()
            {
                return this.IsNull(this.tabledtsGradeReportTermAndYear.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull()
            {
                this[this.tabledtsGradeReportTermAndYear.gradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStudentFinish3Row : global::System.Data.DataRow
        {
            
            private dtsStudentFinish3DataTable tabledtsStudentFinish3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentFinish3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsStudentFinish3 = ((dtsStudentFinish3DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gradueate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish3.gradueateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'gradueate\' in table \'dtsStudentFinish3\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish3.gradueateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish3.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStudentFinish3\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish3.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish3.numColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'num\' in table \'dtsStudentFinish3\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish3.numColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradueateNull()
            {
                return this.IsNull(this.tabledtsStudentFinish3.gradueateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradueateNull()
            {
                this[this.tabledtsStudentFinish3.gradueateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull()
            {
                return this.IsNull(this.tabledtsStudentFinish3.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull()
            {
                this[this.tabledtsStudentFinish3.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumNull()
            {
                return this.IsNull(this.tabledtsStudentFinish3.numColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumNull()
            {
                this[this.tabledtsStudentFinish3.numColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStudentFinish4Row : global::System.Data.DataRow
        {
            
            private dtsStudentFinish4DataTable tabledtsStudentFinish4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentFinish4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsStudentFinish4 = ((dtsStudentFinish4DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gradueate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish4.gradueateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'gradueate\' in table \'dtsStudentFinish4\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish4.gradueateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish4.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'dtsStudentFinish4\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish4.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int num
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.tabledtsStudentFinish4.numColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'num\' in table \'dtsStudentFinish4\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish4.numColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string M
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish4.MColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'M\' in table \'dtsStudentFinish4\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish4.MColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string F
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tabledtsStudentFinish4.FColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'F\' in table \'dtsStudentFinish4\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabledtsStudentFinish4.FColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradueateNull()
            {
                return this.IsNull(this.tabledtsStudentFinish4.gradueateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradueateNull()
            {
                this[this.tabledtsStudentFinish4.gradueateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull()
            {
                return this.IsNull(this.tabledtsStudentFinish4.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull()
            {
                this[this.tabledtsStudentFinish4.statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumNull()
            {
                return this.IsNull(this.tabledtsStudentFinish4.numColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumNull()
            {
                this[this.tabledtsStudentFinish4.numColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMNull()
            {
                return this.IsNull(this.tabledtsStudentFinish4.MColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMNull()
            {
                this[this.tabledtsStudentFinish4.MColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFNull()
            {
                return this.IsNull(this.tabledtsStudentFinish4.FColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFNull()
            {
                this[this.tabledtsStudentFinish4.FColumn] = global::System.Convert.DBNull;
            }
        }
        
                [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsStudentCompleteRow : global::System.Data.DataRow {
            
            private dtsStudentCompleteDataTable tabledtsStudentComplete;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentCompleteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStudentComplete = ((dtsStudentCompleteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.stdnameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
