namespace Reestr
{
    public partial class DataSet1 : System.Data.DataSet
    {
        public partial class MainViewRow : System.Data.DataRow
        {
            [System.Diagnostics.DebuggerNonUserCode]
            public int AttReady
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableMainView.AttReadyColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'AttReady' in table 'MainView' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMainView.AttReadyColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Comment
            {
                get
                {
                    if (this.IsCommentNull())
                        return string.Empty;
                    return (string)this[this.tableMainView.CommentColumn];
                }
                set
                {
                    this[this.tableMainView.CommentColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string TrainNumber
            {
                get
                {
                    if (this.IsTrainNumberNull())
                        return string.Empty;
                    return (string)this[this.tableMainView.TrainNumberColumn];
                }
                set
                {
                    this[this.tableMainView.TrainNumberColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public byte CodeAP1
            {
                get
                {
                    try
                    {
                        return (byte)this[this.tableMainView.CodeAP1Column];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'CodeAP1' in table 'MainView' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMainView.CodeAP1Column] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string tn
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableMainView.tnColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'tn' in table 'MainView' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMainView.tnColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int tc
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableMainView.tcColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'tc' in table 'MainView' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMainView.tcColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int tl
            {
                get
                {
                    try
                    {
                        return (int)this[this.tableMainView.tlColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'tl' in table 'MainView' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableMainView.tlColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsidNull()
            {
                return this.IsNull(this.tableMainView.idColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetidNull()
            {
                this[this.tableMainView.idColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLastNameNull()
            {
                return this.IsNull(this.tableMainView.LastNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLastNameNull()
            {
                this[this.tableMainView.LastNameColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsFirstNameNull()
            {
                return this.IsNull(this.tableMainView.FirstNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetFirstNameNull()
            {
                this[this.tableMainView.FirstNameColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsParentNameNull()
            {
                return this.IsNull(this.tableMainView.ParentNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetParentNameNull()
            {
                this[this.tableMainView.ParentNameColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsWorkNull()
            {
                return this.IsNull(this.tableMainView.WorkColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetWorkNull()
            {
                this[this.tableMainView.WorkColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsJobNull()
            {
                return this.IsNull(this.tableMainView.JobColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetJobNull()
            {
                this[this.tableMainView.JobColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCodeAC1Null()
            {
                return this.IsNull(this.tableMainView.CodeAC1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCodeAC1Null()
            {
                this[this.tableMainView.CodeAC1Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLevelNull()
            {
                return this.IsNull(this.tableMainView.LevelColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLevelNull()
            {
                this[this.tableMainView.LevelColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsNumberNull()
            {
                return this.IsNull(this.tableMainView.NumberColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetNumberNull()
            {
                this[this.tableMainView.NumberColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsNumInclNull()
            {
                return this.IsNull(this.tableMainView.NumInclColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetNumInclNull()
            {
                this[this.tableMainView.NumInclColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCodeAC2Null()
            {
                return this.IsNull(this.tableMainView.CodeAC2Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCodeAC2Null()
            {
                this[this.tableMainView.CodeAC2Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCodeAPNull()
            {
                return this.IsNull(this.tableMainView.CodeAPColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCodeAPNull()
            {
                this[this.tableMainView.CodeAPColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAttDateNull()
            {
                return this.IsNull(this.tableMainView.AttDateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAttDateNull()
            {
                this[this.tableMainView.AttDateColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsPeriodDateNull()
            {
                return this.IsNull(this.tableMainView.PeriodDateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetPeriodDateNull()
            {
                this[this.tableMainView.PeriodDateColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsExtendDateNull()
            {
                return this.IsNull(this.tableMainView.ExtendDateColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetExtendDateNull()
            {
                this[this.tableMainView.ExtendDateColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAttTypeNull()
            {
                return this.IsNull(this.tableMainView.AttTypeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAttTypeNull()
            {
                this[this.tableMainView.AttTypeColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAttPeriodNull()
            {
                return this.IsNull(this.tableMainView.AttPeriodColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAttPeriodNull()
            {
                this[this.tableMainView.AttPeriodColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool Isreserve1Null()
            {
                return this.IsNull(this.tableMainView.reserve1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void Setreserve1Null()
            {
                this[this.tableMainView.reserve1Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool Isreserve2Null()
            {
                return this.IsNull(this.tableMainView.reserve2Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void Setreserve2Null()
            {
                this[this.tableMainView.reserve2Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool Isreserve3Null()
            {
                return this.IsNull(this.tableMainView.reserve3Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void Setreserve3Null()
            {
                this[this.tableMainView.reserve3Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskAttTypeNull()
            {
                return this.IsNull(this.tableMainView.dskAttTypeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskAttTypeNull()
            {
                this[this.tableMainView.dskAttTypeColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskCodeAC2Null()
            {
                return this.IsNull(this.tableMainView.dskCodeAC2Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskCodeAC2Null()
            {
                this[this.tableMainView.dskCodeAC2Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskLevelNull()
            {
                return this.IsNull(this.tableMainView.dskLevelColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskLevelNull()
            {
                this[this.tableMainView.dskLevelColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskCodeAPNull()
            {
                return this.IsNull(this.tableMainView.dskCodeAPColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskCodeAPNull()
            {
                this[this.tableMainView.dskCodeAPColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskNumInclNull()
            {
                return this.IsNull(this.tableMainView.dskNumInclColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskNumInclNull()
            {
                this[this.tableMainView.dskNumInclColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskCodeACNull()
            {
                return this.IsNull(this.tableMainView.dskCodeACColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskCodeACNull()
            {
                this[this.tableMainView.dskCodeACColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsReportIdNull()
            {
                return this.IsNull(this.tableMainView.ReportIdColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetReportIdNull()
            {
                this[this.tableMainView.ReportIdColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsAttReadyNull()
            {
                return this.IsNull(this.tableMainView.AttReadyColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetAttReadyNull()
            {
                this[this.tableMainView.AttReadyColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCommentNull()
            {
                return this.IsNull(this.tableMainView.CommentColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCommentNull()
            {
                this[this.tableMainView.CommentColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsTrainNumberNull()
            {
                return this.IsNull(this.tableMainView.TrainNumberColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetTrainNumberNull()
            {
                this[this.tableMainView.TrainNumberColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCodeAP1Null()
            {
                return this.IsNull(this.tableMainView.CodeAP1Column);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCodeAP1Null()
            {
                this[this.tableMainView.CodeAP1Column] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstnNull()
            {
                return this.IsNull(this.tableMainView.tnColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettnNull()
            {
                this[this.tableMainView.tnColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstcNull()
            {
                return this.IsNull(this.tableMainView.tcColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettcNull()
            {
                this[this.tableMainView.tcColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IstlNull()
            {
                return this.IsNull(this.tableMainView.tlColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SettlNull()
            {
                this[this.tableMainView.tlColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statAttTypeRow : System.Data.DataRow
        {
            private DataSet1.statAttTypeDataTable tablestatAttType;

            [System.Diagnostics.DebuggerNonUserCode]
            internal statAttTypeRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablestatAttType = (DataSet1.statAttTypeDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablestatAttType.TextColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Text' in table 'statAttType' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatAttType.TextColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatAttType.CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Cnt' in table 'statAttType' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatAttType.CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsTextNull()
            {
                return this.IsNull(this.tablestatAttType.TextColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetTextNull()
            {
                this[this.tablestatAttType.TextColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCntNull()
            {
                return this.IsNull(this.tablestatAttType.CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCntNull()
            {
                this[this.tablestatAttType.CntColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statLevelCntRow : System.Data.DataRow
        {
            private DataSet1.statLevelCntDataTable tablestatLevelCnt;

            [System.Diagnostics.DebuggerNonUserCode]
            internal statLevelCntRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablestatLevelCnt = (DataSet1.statLevelCntDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablestatLevelCnt.TextColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Text' in table 'statLevelCnt' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCnt.TextColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCnt.CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Cnt' in table 'statLevelCnt' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCnt.CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsTextNull()
            {
                return this.IsNull(this.tablestatLevelCnt.TextColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetTextNull()
            {
                this[this.tablestatLevelCnt.TextColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCntNull()
            {
                return this.IsNull(this.tablestatLevelCnt.CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCntNull()
            {
                this[this.tablestatLevelCnt.CntColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statAttTypeReportedRow : System.Data.DataRow
        {
            private DataSet1.statAttTypeReportedDataTable tablestatAttTypeReported;

            [System.Diagnostics.DebuggerNonUserCode]
            internal statAttTypeReportedRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablestatAttTypeReported = (DataSet1.statAttTypeReportedDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Text
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablestatAttTypeReported.TextColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Text' in table 'statAttTypeReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatAttTypeReported.TextColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatAttTypeReported.CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Cnt' in table 'statAttTypeReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatAttTypeReported.CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsTextNull()
            {
                return this.IsNull(this.tablestatAttTypeReported.TextColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetTextNull()
            {
                this[this.tablestatAttTypeReported.TextColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCntNull()
            {
                return this.IsNull(this.tablestatAttTypeReported.CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCntNull()
            {
                this[this.tablestatAttTypeReported.CntColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statLevelCntReportedRow : System.Data.DataRow
        {
            private DataSet1.statLevelCntReportedDataTable tablestatLevelCntReported;

            [System.Diagnostics.DebuggerNonUserCode]
            internal statLevelCntReportedRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablestatLevelCntReported = (DataSet1.statLevelCntReportedDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Level1Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCntReported.Level1CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Level1Cnt' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.Level1CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Level2Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCntReported.Level2CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Level2Cnt' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.Level2CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Level3Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCntReported.Level3CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Level3Cnt' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.Level3CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Level4Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCntReported.Level4CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Level4Cnt' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.Level4CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Cnt
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablestatLevelCntReported.CntColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Cnt' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.CntColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string ReportName
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablestatLevelCntReported.ReportNameColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'ReportName' in table 'statLevelCntReported' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablestatLevelCntReported.ReportNameColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public System.Guid Id
            {
                get
                {
                    return (System.Guid)this[this.tablestatLevelCntReported.IdColumn];
                }
                set
                {
                    this[this.tablestatLevelCntReported.IdColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLevel1CntNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.Level1CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLevel1CntNull()
            {
                this[this.tablestatLevelCntReported.Level1CntColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLevel2CntNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.Level2CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLevel2CntNull()
            {
                this[this.tablestatLevelCntReported.Level2CntColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLevel3CntNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.Level3CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLevel3CntNull()
            {
                this[this.tablestatLevelCntReported.Level3CntColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsLevel4CntNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.Level4CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetLevel4CntNull()
            {
                this[this.tablestatLevelCntReported.Level4CntColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCntNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.CntColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCntNull()
            {
                this[this.tablestatLevelCntReported.CntColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsReportNameNull()
            {
                return this.IsNull(this.tablestatLevelCntReported.ReportNameColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetReportNameNull()
            {
                this[this.tablestatLevelCntReported.ReportNameColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeTCRow : System.Data.DataRow
        {
            private DataSet1.clsCodeTCDataTable tableclsCodeTC;

            [System.Diagnostics.DebuggerNonUserCode]
            internal clsCodeTCRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tableclsCodeTC = (DataSet1.clsCodeTCDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int Id
            {
                get
                {
                    return (int)this[this.tableclsCodeTC.IdColumn];
                }
                set
                {
                    this[this.tableclsCodeTC.IdColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Code
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableclsCodeTC.CodeColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Code' in table 'clsCodeTC' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableclsCodeTC.CodeColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string Description
            {
                get
                {
                    try
                    {
                        return (string)this[this.tableclsCodeTC.DescriptionColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'Description' in table 'clsCodeTC' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableclsCodeTC.DescriptionColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsCodeNull()
            {
                return this.IsNull(this.tableclsCodeTC.CodeColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetCodeNull()
            {
                this[this.tableclsCodeTC.CodeColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableclsCodeTC.DescriptionColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetDescriptionNull()
            {
                this[this.tableclsCodeTC.DescriptionColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptCommentRow : System.Data.DataRow
        {
            private DataSet1.rptCommentDataTable tablerptComment;

            [System.Diagnostics.DebuggerNonUserCode]
            internal rptCommentRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tablerptComment = (DataSet1.rptCommentDataTable)this.Table;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public int person_id
            {
                get
                {
                    try
                    {
                        return (int)this[this.tablerptComment.person_idColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'person_id' in table 'rptComment' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablerptComment.person_idColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public string dskComment
            {
                get
                {
                    try
                    {
                        return (string)this[this.tablerptComment.dskCommentColumn];
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new System.Data.StrongTypingException("The value for column 'dskComment' in table 'rptComment' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tablerptComment.dskCommentColumn] = value;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool Isperson_idNull()
            {
                return this.IsNull(this.tablerptComment.person_idColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void Setperson_idNull()
            {
                this[this.tablerptComment.person_idColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public bool IsdskCommentNull()
            {
                return this.IsNull(this.tablerptComment.dskCommentColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void SetdskCommentNull()
            {
                this[this.tablerptComment.dskCommentColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtReportHeaderRow : System.Data.DataRow
        {
            private DataSet1.dtReportHeaderDataTable tabledtReportHeader;

            [System.Diagnostics.DebuggerNonUserCode]
            internal dtReportHeaderRow(System.Data.DataRowBuilder rb) : base(rb)
            {
                this.tabledtReportHeader = (DataSet1.dtReportHeaderDataTable)this.Table;
            }
        }
    }
}
