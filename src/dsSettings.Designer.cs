using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VelbeNia
{
    public partial class dsSettings : DataSet
    {
        public partial class AudioSettingsDataTable : TypedTableBase<AudioSettingsRow>
        {
            internal AudioSettingsDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    this.CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    this.Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected AudioSettingsDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            public DataColumn NameColumn
            {
                get { return columnName; }
            }

            public DataColumn ValueColumn
            {
                get { return columnValue; }
            }

            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public AudioSettingsRow this[int index]
            {
                get { return (AudioSettingsRow)this.Rows[index]; }
            }

            public event AudioSettingsRowChangeEventHandler AudioSettingsRowChanging
            {
                add { bm = (AudioSettingsRowChangeEventHandler)Delegate.Combine(bm, value); }
                remove { bm = (AudioSettingsRowChangeEventHandler)Delegate.Remove(bm, value); }
            }

            public event AudioSettingsRowChangeEventHandler AudioSettingsRowChanged
            {
                add { bn = (AudioSettingsRowChangeEventHandler)Delegate.Combine(bn, value); }
                remove { bn = (AudioSettingsRowChangeEventHandler)Delegate.Remove(bn, value); }
            }

            public event AudioSettingsRowChangeEventHandler AudioSettingsRowDeleting
            {
                add { bo = (AudioSettingsRowChangeEventHandler)Delegate.Combine(bo, value); }
                remove { bo = (AudioSettingsRowChangeEventHandler)Delegate.Remove(bo, value); }
            }

            public event AudioSettingsRowChangeEventHandler AudioSettingsRowDeleted
            {
                add { bp = (AudioSettingsRowChangeEventHandler)Delegate.Combine(bp, value); }
                remove { bp = (AudioSettingsRowChangeEventHandler)Delegate.Remove(bp, value); }
            }

            public void AddAudioSettingsRow(AudioSettingsRow row)
            {
                this.Rows.Add(row);
            }

            public AudioSettingsRow AddAudioSettingsRow(string Name, string Value)
            {
                AudioSettingsRow row = (AudioSettingsRow)this.NewRow();
                row.ItemArray = new object[] { Name, Value };
                this.Rows.Add(row);
                return row;
            }

            public override DataTable Clone()
            {
                AudioSettingsDataTable clone = (AudioSettingsDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            protected override DataTable CreateInstance()
            {
                return new AudioSettingsDataTable();
            }

            internal void InitVars()
            {
                columnName = this.Columns["Name"];
                columnValue = this.Columns["Value"];
            }

            private void InitClass()
            {
                columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnName);
                columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnValue);
                columnName.AllowDBNull = false;
                columnValue.AllowDBNull = false;
            }

            public AudioSettingsRow NewAudioSettingsRow()
            {
                return (AudioSettingsRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AudioSettingsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AudioSettingsRow);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (bn != null)
                    bn(this, new AudioSettingsRowChangeEvent((AudioSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (bm != null)
                    bm(this, new AudioSettingsRowChangeEvent((AudioSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (bp != null)
                    bp(this, new AudioSettingsRowChangeEvent((AudioSettingsRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (bo != null)
                    bo(this, new AudioSettingsRowChangeEvent((AudioSettingsRow)e.Row, e.Action));
            }

            public void RemoveAudioSettingsRow(AudioSettingsRow row)
            {
                this.Rows.Remove(row);
            }

            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                dsSettings ds = new dsSettings();

                XmlSchemaAny anySchema = new XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = 0;
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "AudioSettingsDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    MemoryStream ownStream = new MemoryStream();
                    MemoryStream otherStream = new MemoryStream();
                    try
                    {
                        dsSchema.Write(ownStream);
                        IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext())
                        {
                            XmlSchema schema = (XmlSchema)schemas.Current;
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if (ownStream.Length == otherStream.Length)
                            {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (ownStream.Position != ownStream.Length
                                    && ownStream.ReadByte() == otherStream.ReadByte())
                                {
                                }
                                if (ownStream.Position == ownStream.Length)
                                    return type;
                            }
                        }
                    }
                    finally
                    {
                        ownStream.Close();
                        otherStream.Close();
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class H264RefreshTimeSettingsDataTable : TypedTableBase<H264RefreshTimeSettingsRow>
        {
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnShowIndex;

            public H264RefreshTimeSettingsDataTable()
            {
                this.TableName = "H264RefreshTimeSettings";
                this.BeginInit();
                InitClass();
                this.EndInit();
            }

            internal H264RefreshTimeSettingsDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    this.CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    this.Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            protected H264RefreshTimeSettingsDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            public DataColumn NameColumn
            {
                get { return columnName; }
            }

            public DataColumn ValueColumn
            {
                get { return columnValue; }
            }

            public DataColumn ShowIndexColumn
            {
                get { return columnShowIndex; }
            }

            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public H264RefreshTimeSettingsRow this[int index]
            {
                get { return (H264RefreshTimeSettingsRow)this.Rows[index]; }
            }

            public event H264RefreshTimeSettingsRowChangeEventHandler H264RefreshTimeSettingsRowChanging;

            public event H264RefreshTimeSettingsRowChangeEventHandler H264RefreshTimeSettingsRowChanged;

            public event H264RefreshTimeSettingsRowChangeEventHandler H264RefreshTimeSettingsRowDeleting;

            public event H264RefreshTimeSettingsRowChangeEventHandler H264RefreshTimeSettingsRowDeleted;

            public void AddH264RefreshTimeSettingsRow(H264RefreshTimeSettingsRow row)
            {
                this.Rows.Add(row);
            }

            public H264RefreshTimeSettingsRow AddH264RefreshTimeSettingsRow(string Name, string Value, int ShowIndex)
            {
                H264RefreshTimeSettingsRow row = (H264RefreshTimeSettingsRow)this.NewRow();
                row.ItemArray = new object[] { Name, Value, ShowIndex };
                this.Rows.Add(row);
                return row;
            }

            public override DataTable Clone()
            {
                H264RefreshTimeSettingsDataTable clone = (H264RefreshTimeSettingsDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            protected override DataTable CreateInstance()
            {
                return new H264RefreshTimeSettingsDataTable();
            }

            internal void InitVars()
            {
                columnName = this.Columns["Name"];
                columnValue = this.Columns["Value"];
                columnShowIndex = this.Columns["ShowIndex"];
            }

            private void InitClass()
            {
                columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnName);
                columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnValue);
                columnShowIndex = new DataColumn("ShowIndex", typeof(int), null, MappingType.Element);
                this.Columns.Add(columnShowIndex);
                columnName.AllowDBNull = false;
                columnShowIndex.AllowDBNull = false;
                columnShowIndex.DefaultValue = -1;
            }

            public H264RefreshTimeSettingsRow NewH264RefreshTimeSettingsRow()
            {
                return (H264RefreshTimeSettingsRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new H264RefreshTimeSettingsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(H264RefreshTimeSettingsRow);
            }
        }
    }
}
