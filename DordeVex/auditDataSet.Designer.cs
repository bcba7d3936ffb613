using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DordeVex
{
    [Serializable]
    [XmlRoot("auditDataSet")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [DesignerCategory("code")]
    [HelpKeyword("vs.data.DataSet")]
    [ToolboxItem(true)]
    public class auditDataSet : DataSet
    {
        private UsersEventsLogDataTable tableUsersEventsLog;
        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode]
        public auditDataSet()
        {
            BeginInit();
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            EndInit();
        }

        [DebuggerNonUserCode]
        protected auditDataSet(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (IsBinarySerialized(info, context))
            {
                InitializeTables(false);
                CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(SchemaChanged);
                Tables.CollectionChanged += binaryHandler;
                Relations.CollectionChanged += binaryHandler;
                return;
            }

            string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
            if (DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet source = new DataSet();
                source.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
                if (source.Tables["UsersEventsLog"] != null)
                {
                    base.Tables.Add(new UsersEventsLogDataTable(source.Tables["UsersEventsLog"]));
                }
                DataSetName = source.DataSetName;
                Prefix = source.Prefix;
                Namespace = source.Namespace;
                Locale = source.Locale;
                CaseSensitive = source.CaseSensitive;
                EnforceConstraints = source.EnforceConstraints;
                Merge(source, false, MissingSchemaAction.Add);
                InitializeTables();
            }
            else
            {
                ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
            }

            GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UsersEventsLogDataTable UsersEventsLog
        {
            get { return tableUsersEventsLog; }
        }

        [DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode; }
            set { _schemaSerializationMode = value; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        [DebuggerNonUserCode]
        public override DataSet Clone()
        {
            auditDataSet copy = (auditDataSet)base.Clone();
            copy.InitializeTables();
            copy.SchemaSerializationMode = SchemaSerializationMode;
            return copy;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                Reset();
                DataSet source = new DataSet();
                source.ReadXml(reader);
                if (source.Tables["UsersEventsLog"] != null)
                {
                    base.Tables.Add(new UsersEventsLogDataTable(source.Tables["UsersEventsLog"]));
                }
                DataSetName = source.DataSetName;
                Prefix = source.Prefix;
                Namespace = source.Namespace;
                Locale = source.Locale;
                CaseSensitive = source.CaseSensitive;
                EnforceConstraints = source.EnforceConstraints;
                Merge(source, false, MissingSchemaAction.Add);
                InitializeTables();
            }
            else
            {
                ReadXml(reader);
                InitializeTables();
            }
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitializeTables()
        {
            InitializeTables(true);
        }

        [DebuggerNonUserCode]
        internal void InitializeTables(bool initTable)
        {
            tableUsersEventsLog = (UsersEventsLogDataTable)base.Tables["UsersEventsLog"];
            if (initTable)
            {
                if (tableUsersEventsLog != null)
                {
                    tableUsersEventsLog.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            DataSetName = "auditDataSet";
            Prefix = "";
            Namespace = "http://tempuri.org/auditDataSet.xsd";
            EnforceConstraints = true;
            SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            tableUsersEventsLog = new UsersEventsLogDataTable();
            base.Tables.Add(tableUsersEventsLog);
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeUsersEventsLog()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                InitializeTables();
            }
        }

        private static bool SchemaAlreadyPresent(XmlSchemaSet schemaSet, XmlSchema schema)
        {
            MemoryStream written = new MemoryStream();
            MemoryStream candidate = new MemoryStream();
            try
            {
                schema.Write(written);
                IEnumerator schemas = schemaSet.Schemas(schema.TargetNamespace).GetEnumerator();
                while (schemas.MoveNext())
                {
                    XmlSchema existing = (XmlSchema)schemas.Current;
                    candidate.SetLength(0);
                    existing.Write(candidate);
                    if (written.Length != candidate.Length)
                    {
                        continue;
                    }
                    written.Position = 0;
                    candidate.Position = 0;
                    while (written.Position != written.Length && written.ReadByte() == candidate.ReadByte())
                    {
                    }
                    if (written.Position == written.Length)
                    {
                        return true;
                    }
                }
            }
            finally
            {
                if (written != null)
                {
                    written.Close();
                }
                if (candidate != null)
                {
                    candidate.Close();
                }
            }
            return false;
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet schemaSet)
        {
            auditDataSet dataSet = new auditDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = dataSet.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
            if (schemaSet.Contains(dataSetSchema.TargetNamespace))
            {
                if (SchemaAlreadyPresent(schemaSet, dataSetSchema))
                {
                    return type;
                }
            }
            schemaSet.Add(dataSetSchema);
            return type;
        }

        public delegate void UsersEventsLogRowChangeEventHandler(object sender, UsersEventsLogRowChangeEvent e);

        [Serializable]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public class UsersEventsLogDataTable : DataTable, IEnumerable
        {
            private DataColumn columnId;
            private DataColumn columnUserID;
            private DataColumn columnEvent;
            private DataColumn columnRecordID;
            private DataColumn columnEventDate;
            private DataColumn columnEventDescription;

            [DebuggerNonUserCode]
            public UsersEventsLogDataTable()
            {
                TableName = "UsersEventsLog";
                BeginInit();
                InitClass();
                EndInit();
            }

            [DebuggerNonUserCode]
            internal UsersEventsLogDataTable(DataTable table)
            {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected UsersEventsLogDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn IdColumn
            {
                get { return columnId; }
            }

            [DebuggerNonUserCode]
            public DataColumn UserIDColumn
            {
                get { return columnUserID; }
            }

            [DebuggerNonUserCode]
            public DataColumn EventColumn
            {
                get { return columnEvent; }
            }

            [DebuggerNonUserCode]
            public DataColumn RecordIDColumn
            {
                get { return columnRecordID; }
            }

            [DebuggerNonUserCode]
            public DataColumn EventDateColumn
            {
                get { return columnEventDate; }
            }

            [DebuggerNonUserCode]
            public DataColumn EventDescriptionColumn
            {
                get { return columnEventDescription; }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            [DebuggerNonUserCode]
            public UsersEventsLogRow this[int index]
            {
                get { return (UsersEventsLogRow)Rows[index]; }
            }

            public event UsersEventsLogRowChangeEventHandler UsersEventsLogRowChanging;

            public event UsersEventsLogRowChangeEventHandler UsersEventsLogRowChanged;

            public event UsersEventsLogRowChangeEventHandler UsersEventsLogRowDeleting;

            public event UsersEventsLogRowChangeEventHandler UsersEventsLogRowDeleted;

            [DebuggerNonUserCode]
            public void RemoveRow(UsersEventsLogRow row)
            {
                Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public UsersEventsLogRow AddRow(int id, string userId, string eventName, string recordId, DateTime eventDate, string eventDescription)
            {
                UsersEventsLogRow row = (UsersEventsLogRow)NewRow();
                object[] values = new object[] { id, userId, eventName, recordId, eventDate, eventDescription };
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            [DebuggerNonUserCode]
            public virtual IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                UsersEventsLogDataTable copy = (UsersEventsLogDataTable)base.Clone();
                copy.InitVars();
                return copy;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new UsersEventsLogDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                columnId = Columns["Id"];
                columnUserID = Columns["UserID"];
                columnEvent = Columns["Event"];
                columnRecordID = Columns["RecordID"];
                columnEventDate = Columns["EventDate"];
                columnEventDescription = Columns["EventDescription"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                columnId = new DataColumn("Id", typeof(int), null, MappingType.Element);
                Columns.Add(columnId);
                columnUserID = new DataColumn("UserID", typeof(string), null, MappingType.Element);
                Columns.Add(columnUserID);
                columnEvent = new DataColumn("Event", typeof(string), null, MappingType.Element);
                Columns.Add(columnEvent);
                columnRecordID = new DataColumn("RecordID", typeof(string), null, MappingType.Element);
                Columns.Add(columnRecordID);
                columnEventDate = new DataColumn("EventDate", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnEventDate);
                columnEventDescription = new DataColumn("EventDescription", typeof(string), null, MappingType.Element);
                Columns.Add(columnEventDescription);
                Locale = new CultureInfo("");
            }

            [DebuggerNonUserCode]
            public UsersEventsLogRow NewUsersEventsLogRow()
            {
                return (UsersEventsLogRow)NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UsersEventsLogRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(UsersEventsLogRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (UsersEventsLogRowChanged != null)
                {
                    UsersEventsLogRowChanged(this, new UsersEventsLogRowChangeEvent((UsersEventsLogRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (UsersEventsLogRowChanging != null)
                {
                    UsersEventsLogRowChanging(this, new UsersEventsLogRowChangeEvent((UsersEventsLogRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (UsersEventsLogRowDeleted != null)
                {
                    UsersEventsLogRowDeleted(this, new UsersEventsLogRowChangeEvent((UsersEventsLogRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (UsersEventsLogRowDeleting != null)
                {
                    UsersEventsLogRowDeleting(this, new UsersEventsLogRowChangeEvent((UsersEventsLogRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void AddRow(UsersEventsLogRow row)
            {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet schemaSet)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                auditDataSet dataSet = new auditDataSet();

                XmlSchemaAny schemaAny = new XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = 0;
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);

                XmlSchemaAny diffgramAny = new XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramAny.MinOccurs = 1;
                diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute typeNameAttribute = new XmlSchemaAttribute();
                typeNameAttribute.Name = "tableTypeName";
                typeNameAttribute.FixedValue = "UsersEventsLogDataTable";
                type.Attributes.Add(typeNameAttribute);

                type.Particle = sequence;
                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (schemaSet.Contains(dataSetSchema.TargetNamespace))
                {
                    if (SchemaAlreadyPresent(schemaSet, dataSetSchema))
                    {
                        return type;
                    }
                }
                schemaSet.Add(dataSetSchema);
                return type;
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class UsersEventsLogRow : DataRow
        {
            private UsersEventsLogDataTable tableUsersEventsLog;

            [DebuggerNonUserCode]
            internal UsersEventsLogRow(DataRowBuilder builder)
                : base(builder)
            {
                tableUsersEventsLog = (UsersEventsLogDataTable)Table;
            }

            [DebuggerNonUserCode]
            public int Id
            {
                get
                {
                    try
                    {
                        return (int)this[tableUsersEventsLog.IdColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Id' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.IdColumn] = value; }
            }

            [DebuggerNonUserCode]
            public string UserID
            {
                get
                {
                    try
                    {
                        return (string)this[tableUsersEventsLog.UserIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'UserID' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.UserIDColumn] = value; }
            }

            [DebuggerNonUserCode]
            public string Event
            {
                get
                {
                    try
                    {
                        return (string)this[tableUsersEventsLog.EventColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Event' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.EventColumn] = value; }
            }

            [DebuggerNonUserCode]
            public string RecordID
            {
                get
                {
                    try
                    {
                        return (string)this[tableUsersEventsLog.RecordIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'RecordID' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.RecordIDColumn] = value; }
            }

            [DebuggerNonUserCode]
            public DateTime EventDate
            {
                get
                {
                    try
                    {
                        return (DateTime)this[tableUsersEventsLog.EventDateColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EventDate' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.EventDateColumn] = value; }
            }

            [DebuggerNonUserCode]
            public string EventDescription
            {
                get
                {
                    try
                    {
                        return (string)this[tableUsersEventsLog.EventDescriptionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EventDescription' in table 'UsersEventsLog' is DBNull.", e);
                    }
                }
                set { this[tableUsersEventsLog.EventDescriptionColumn] = value; }
            }
        }

        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class UsersEventsLogRowChangeEvent : EventArgs
        {
            private UsersEventsLogRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCode]
            public UsersEventsLogRowChangeEvent(UsersEventsLogRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            [DebuggerNonUserCode]
            public UsersEventsLogRow Row
            {
                get { return eventRow; }
            }

            [DebuggerNonUserCode]
            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }
    }
}
