using System;
using System.Data;
using System.Reflection;

namespace VelbeNia
{
    /// <summary>
    /// 設定用データファイル（AppData 配下の XML）を読み込む型付きデータセット
    /// </summary>
    public partial class dsSettings : DataSet
    {
        /// <summary>
        /// Each table name must be unique in the set, or Tables.Add throws DuplicateNameException.
        /// Tables are indexed in the order they are added here, so reordering changes the position
        /// of each table in Tables.
        /// </summary>
        public dsSettings()
        {
            // DataSetName is used as the root element name when the set is written as XML.
            this.DataSetName = "dsSettings";
            this.Tables.Add(new AudioSettingsDataTable());
            this.Tables.Add(new H264RefreshTimeSettingsDataTable());
            this.Tables.Add(new AileSettingWinAppMessageTitleDataTable());
            this.Tables.Add(new AileSettingWinAppMessageDataTable());
            this.Tables.Add(new PowerMenuSettingsDataTable());
            this.Tables.Add(new CameraTimeAdjustSettingsDataTable());
            this.Tables.Add(new BodyDefaultSettingDataTable());
            this.Tables.Add(new DeliveryFormatDataTable());
            this.Tables.Add(new ResolutionDataTable());
            this.Tables.Add(new FrameRateDataTable());
            this.Tables.Add(new RotationDataTable());
            this.Tables.Add(new OverlayDataTable());
            this.Tables.Add(new ChannelDataTable());
            this.Tables.Add(new SupportMakerDataTable());
            this.Tables.Add(new SupportCameraModelDataTable());
            this.Tables.Add(new SequenceItemDataTable());
            this.Tables.Add(new ViewerShowInfoDataTable());
            this.Tables.Add(new SequenceModeDataTable());
            this.Tables.Add(new ViewerSplitDataTable());
            this.Tables.Add(new ViewerSettingDefaultDataTable());
            this.Tables.Add(new CameraSettingParamConfigDataTable());
        }

        /// <summary>
        /// 列の定義と型付き行の生成を共通化したテーブル
        /// </summary>
        public abstract class dsSettingsDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// The table name is the element name matched against the XML, so renaming it stops
            /// existing rows from loading into this table.
            /// </summary>
            protected dsSettingsDataTable(string tableName)
            {
                this.TableName = tableName;
            }

            /// <summary>
            /// Columns are added in call order, which is also their index order in the table.
            /// </summary>
            protected void AddColumn(string columnName, Type columnType)
            {
                // MappingType.Element makes each column read and write as a child element of its
                // row element, so values stored as XML attributes in the settings file are not
                // picked up. Column names must be unique within a table, or Columns.Add throws
                // DuplicateNameException.
                this.Columns.Add(new DataColumn(columnName, columnType, null, MappingType.Element));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Activator looks only for a non-public instance constructor taking a
                // DataRowBuilder, so every TRow must keep an internal constructor with that
                // signature. A row type with only a public constructor throws
                // MissingMethodException the first time a row is created, whether by NewRow or
                // while reading XML.
                return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { builder }, null);
            }

            protected override Type GetRowType()
            {
                // This must stay typeof(TRow) so the DataTable's row type agrees with the rows
                // NewRowFromBuilder builds.
                return typeof(TRow);
            }
        }

        public partial class AudioSettingsDataTable
        {
            private DataColumn columnName;
            private DataColumn columnValue;
            private AudioSettingsRowChangeEventHandler bm;
            private AudioSettingsRowChangeEventHandler bn;
            private AudioSettingsRowChangeEventHandler bo;
            private AudioSettingsRowChangeEventHandler bp;

            public AudioSettingsDataTable()
            {
                // The name is set before InitClass, so the table already has its name while it is
                // being set up.
                this.TableName = "AudioSettings";
                // InitClass runs between BeginInit and EndInit, so the table finishes initializing
                // only after all of its setup is in place.
                this.BeginInit();
                InitClass();
                this.EndInit();
            }
        }

        public delegate void AudioSettingsRowChangeEventHandler(object sender, AudioSettingsRowChangeEvent e);

        public delegate void H264RefreshTimeSettingsRowChangeEventHandler(object sender, DataRowChangeEventArgs e);

        /// <summary>
        /// Row and Action are set only by the constructor and cannot be changed afterwards.
        /// </summary>
        public class AudioSettingsRowChangeEvent : EventArgs
        {
            public AudioSettingsRowChangeEvent(AudioSettingsRow row, DataRowAction action)
            {
                this.Row = row;
                this.Action = action;
            }

            public AudioSettingsRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// The internal constructor takes the DataRowBuilder that DataTable supplies. Rows are
        /// created by the table, not constructed directly.
        /// </summary>
        public class AudioSettingsRow : DataRow
        {
            internal AudioSettingsRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class H264RefreshTimeSettingsRow : DataRow
        {
            internal H264RefreshTimeSettingsRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class AileSettingWinAppMessageTitleDataTable : dsSettingsDataTable<AileSettingWinAppMessageTitleRow>
        {
            public AileSettingWinAppMessageTitleDataTable() : base("AileSettingWinAppMessageTitle")
            {
                AddColumn("TitleID", typeof(string));
                AddColumn("Title", typeof(string));
            }
        }

        /// <summary>
        /// This constructor stays internal so dsSettingsDataTable can find it through its
        /// non-public lookup.
        /// </summary>
        public class AileSettingWinAppMessageTitleRow : DataRow
        {
            internal AileSettingWinAppMessageTitleRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class AileSettingWinAppMessageDataTable : dsSettingsDataTable<AileSettingWinAppMessageRow>
        {
            public AileSettingWinAppMessageDataTable() : base("AileSettingWinAppMessage")
            {
                AddColumn("MessageID", typeof(string));
                AddColumn("Message", typeof(string));
            }
        }

        public class AileSettingWinAppMessageRow : DataRow
        {
            internal AileSettingWinAppMessageRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class PowerMenuSettingsDataTable : dsSettingsDataTable<PowerMenuSettingsRow>
        {
            public PowerMenuSettingsDataTable() : base("PowerMenuSettings")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class PowerMenuSettingsRow : DataRow
        {
            internal PowerMenuSettingsRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class CameraTimeAdjustSettingsDataTable : dsSettingsDataTable<CameraTimeAdjustSettingsRow>
        {
            public CameraTimeAdjustSettingsDataTable() : base("CameraTimeAdjustSettings")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                // ShowIndex is an int column, so a value that does not parse as an integer cannot
                // be loaded into it.
                AddColumn("ShowIndex", typeof(int));
            }
        }

        public class CameraTimeAdjustSettingsRow : DataRow
        {
            internal CameraTimeAdjustSettingsRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class BodyDefaultSettingDataTable : dsSettingsDataTable<BodyDefaultSettingRow>
        {
            public BodyDefaultSettingDataTable() : base("BodyDefaultSetting")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class BodyDefaultSettingRow : DataRow
        {
            internal BodyDefaultSettingRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class DeliveryFormatDataTable : dsSettingsDataTable<DeliveryFormatRow>
        {
            public DeliveryFormatDataTable() : base("DeliveryFormat")
            {
                AddColumn("Name", typeof(string));
                // Value is an int here, unlike the string Value in most tables. A setting that
                // does not parse as an integer cannot be loaded into this column.
                AddColumn("Value", typeof(int));
            }
        }

        public class DeliveryFormatRow : DataRow
        {
            internal DeliveryFormatRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class ResolutionDataTable : dsSettingsDataTable<ResolutionRow>
        {
            public ResolutionDataTable() : base("Resolution")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                // VIndex is an int column, unlike Name and Value.
                AddColumn("VIndex", typeof(int));
            }
        }

        public class ResolutionRow : DataRow
        {
            internal ResolutionRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class FrameRateDataTable : dsSettingsDataTable<FrameRateRow>
        {
            public FrameRateDataTable() : base("FrameRate")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                AddColumn("VIndex", typeof(int));
            }
        }

        public class FrameRateRow : DataRow
        {
            internal FrameRateRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class RotationDataTable : dsSettingsDataTable<RotationRow>
        {
            public RotationDataTable() : base("Rotation")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                AddColumn("VIndex", typeof(int));
            }
        }

        public class RotationRow : DataRow
        {
            internal RotationRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class OverlayDataTable : dsSettingsDataTable<OverlayRow>
        {
            public OverlayDataTable() : base("Overlay")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                AddColumn("VIndex", typeof(int));
            }
        }

        public class OverlayRow : DataRow
        {
            internal OverlayRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class ChannelDataTable : dsSettingsDataTable<ChannelRow>
        {
            public ChannelDataTable() : base("Channel")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                AddColumn("VIndex", typeof(int));
            }
        }

        public class ChannelRow : DataRow
        {
            internal ChannelRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class SupportMakerDataTable : dsSettingsDataTable<SupportMakerRow>
        {
            public SupportMakerDataTable() : base("SupportMaker")
            {
                AddColumn("MakerNo", typeof(int));
                AddColumn("MakerBranchNo", typeof(int));
                AddColumn("MakerName", typeof(string));
                AddColumn("VMakerName", typeof(string));
                AddColumn("VIndex", typeof(int));
            }
        }

        /// <summary>
        /// Typed read-only access to SupportMaker columns. There are no setters, so values are
        /// changed through the indexer.
        /// </summary>
        public class SupportMakerRow : DataRow
        {
            internal SupportMakerRow(DataRowBuilder rb) : base(rb)
            {
            }

            public int MakerNo
            {
                // These getters cast the cell directly. A DBNull cell throws InvalidCastException,
                // and a table without the column throws ArgumentException, so every row needs all
                // five values.
                get { return (int)this["MakerNo"]; }
            }

            public int MakerBranchNo
            {
                get { return (int)this["MakerBranchNo"]; }
            }

            public string MakerName
            {
                get { return (string)this["MakerName"]; }
            }

            public string VMakerName
            {
                get { return (string)this["VMakerName"]; }
            }

            public int VIndex
            {
                get { return (int)this["VIndex"]; }
            }
        }

        public class SupportCameraModelDataTable : dsSettingsDataTable<SupportCameraModelRow>
        {
            public SupportCameraModelDataTable() : base("SupportCameraModel")
            {
                // These use the same names and types as the maker key in SupportMaker. No
                // DataRelation or constraint ties the two tables here, so a model whose key has no
                // maker row still loads.
                AddColumn("MakerNo", typeof(int));
                AddColumn("MakerBranchNo", typeof(int));
                AddColumn("ModelName", typeof(string));
                AddColumn("PreMatchModelName", typeof(string));
            }
        }

        /// <summary>
        /// Typed read-only access to SupportCameraModel columns. There are no setters.
        /// </summary>
        public class SupportCameraModelRow : DataRow
        {
            internal SupportCameraModelRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// As in SupportMakerRow, a missing or DBNull value throws on read instead of returning
            /// a default.
            /// </summary>
            public int MakerNo
            {
                get { return (int)this["MakerNo"]; }
            }

            public int MakerBranchNo
            {
                get { return (int)this["MakerBranchNo"]; }
            }

            public string ModelName
            {
                get { return (string)this["ModelName"]; }
            }

            public string PreMatchModelName
            {
                get { return (string)this["PreMatchModelName"]; }
            }
        }

        public class SequenceItemDataTable : dsSettingsDataTable<SequenceItemRow>
        {
            public SequenceItemDataTable() : base("SequenceItem")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class SequenceItemRow : DataRow
        {
            internal SequenceItemRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class ViewerShowInfoDataTable : dsSettingsDataTable<ViewerShowInfoRow>
        {
            public ViewerShowInfoDataTable() : base("ViewerShowInfo")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class ViewerShowInfoRow : DataRow
        {
            internal ViewerShowInfoRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class SequenceModeDataTable : dsSettingsDataTable<SequenceModeRow>
        {
            public SequenceModeDataTable() : base("SequenceMode")
            {
                AddColumn("Name", typeof(string));
                // Value, SequenceItemValue and Sequence are ints, so each of them must hold an
                // integer in the file.
                AddColumn("Value", typeof(int));
                AddColumn("SequenceItemValue", typeof(int));
                AddColumn("Sequence", typeof(int));
            }
        }

        public class SequenceModeRow : DataRow
        {
            internal SequenceModeRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class ViewerSplitDataTable : dsSettingsDataTable<ViewerSplitRow>
        {
            public ViewerSplitDataTable() : base("ViewerSplit")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
                // ViewerIndex is an int column, while Name and Value are strings.
                AddColumn("ViewerIndex", typeof(int));
            }
        }

        public class ViewerSplitRow : DataRow
        {
            internal ViewerSplitRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class ViewerSettingDefaultDataTable : dsSettingsDataTable<ViewerSettingDefaultRow>
        {
            public ViewerSettingDefaultDataTable() : base("ViewerSettingDefault")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class ViewerSettingDefaultRow : DataRow
        {
            internal ViewerSettingDefaultRow(DataRowBuilder rb) : base(rb)
            {
            }
        }

        public class CameraSettingParamConfigDataTable : dsSettingsDataTable<CameraSettingParamConfigRow>
        {
            public CameraSettingParamConfigDataTable() : base("CameraSettingParamConfig")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Value", typeof(string));
            }
        }

        public class CameraSettingParamConfigRow : DataRow
        {
            internal CameraSettingParamConfigRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
