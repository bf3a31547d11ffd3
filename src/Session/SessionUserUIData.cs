using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DRADEREX.Common.Session
{
	[Serializable]
	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[DesignerCategory("code")]
	[ToolboxItem(true)]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[XmlRoot("SessionUserUIData")]
	[HelpKeyword("vs.data.DataSet")]
	public class SessionUserUIData : DataSet, IDisposable
	{
		public void Clear()
		{
			this.SessionUserUI.Clear();
		}

		public void Add(SessionUser ssUser)
		{
			DataRow row = this.SessionUserUI.Rows.Add(Array.Empty<object>());
			row["표시정보"] = string.Format("{0} [{1}]", ssUser.사용자명, ssUser.UID);
			row["접속일시"] = ssUser.접속일시;
			row["사용자명"] = ssUser.사용자명;
			row["사용자아이디"] = ssUser.UID;
			row["사용자권한"] = string.Format("{0} [{1}]", ssUser.사용자권한문자열(), ssUser.단독다단계문자열());
			row["결재권한"] = ssUser.결재권한문자열();
			row["기업명"] = ssUser.사업장명;
			row["기업번호"] = ssUser.CID;
			row["일회이체한도"] = FAF.Common.Utility.Formatter.Currency(ssUser.RALDATEC.일회이체한도);
			row["일일이체한도"] = FAF.Common.Utility.Formatter.Currency(ssUser.RALDATEC.일일이체한도);
			row["일회외화한도"] = FAF.Common.Utility.Formatter.Currency(ssUser.RALDATEC.일회외화한도, 2);
			row["일일외화한도"] = FAF.Common.Utility.Formatter.Currency(ssUser.RALDATEC.일일외화한도, 2);
		}

		public int GetRowIndex(string UID)
		{
			lock (this.SessionUserUI)
			{
				DataRow[] rows = this.SessionUserUI.Select(string.Format("사용자아이디 = '{0}'", UID?.Replace("'", "''")));
				if (rows.Length == 0)
				{
					return -1;
				}
				return this.SessionUserUI.Rows.IndexOf(rows[0]);
			}
		}

		public new void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected new virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.Clear();
				this.SessionUserUI.Dispose();
			}
		}

		~SessionUserUIData()
		{
			this.Dispose(false);
		}

		[DebuggerNonUserCode]
		public SessionUserUIData()
		{
			this.BeginInit();
			this.InitClass();
			CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += handler;
			base.Relations.CollectionChanged += handler;
			this.EndInit();
		}

		[DebuggerNonUserCode]
		protected SessionUserUIData(SerializationInfo info, StreamingContext context) : base(info, context, false)
		{
			if (this.IsBinarySerialized(info, context))
			{
				this.InitVars(false);
				CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += binaryHandler;
				this.Relations.CollectionChanged += binaryHandler;
				return;
			}
			string schema = (string)info.GetValue("XmlSchema", typeof(string));
			if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
			{
				DataSet dataSet = new DataSet();
				dataSet.ReadXmlSchema(new XmlTextReader(new StringReader(schema)));
				if (dataSet.Tables["SessionUserUI"] != null)
				{
					base.Tables.Add(new SessionUserUIData.SessionUserUIDataTable(dataSet.Tables["SessionUserUI"]));
				}
				this.DataSetName = dataSet.DataSetName;
				this.Prefix = dataSet.Prefix;
				this.Namespace = dataSet.Namespace;
				this.Locale = dataSet.Locale;
				this.CaseSensitive = dataSet.CaseSensitive;
				this.EnforceConstraints = dataSet.EnforceConstraints;
				this.Merge(dataSet, false, MissingSchemaAction.Add);
				this.InitVars();
			}
			else
			{
				this.ReadXmlSchema(new XmlTextReader(new StringReader(schema)));
			}
			this.GetSerializationData(info, context);
			CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += handler;
			this.Relations.CollectionChanged += handler;
		}

		[DebuggerNonUserCode]
		protected override void InitializeDerivedDataSet()
		{
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}

		[DebuggerNonUserCode]
		public override DataSet Clone()
		{
			SessionUserUIData sessionUserUIData = (SessionUserUIData)base.Clone();
			sessionUserUIData.InitVars();
			sessionUserUIData.SchemaSerializationMode = this.SchemaSerializationMode;
			return sessionUserUIData;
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
			if (base.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
			{
				this.Reset();
				DataSet dataSet = new DataSet();
				dataSet.ReadXml(reader);
				DataTableCollection tables = dataSet.Tables;
				if (tables["SessionUserUI"] != null)
				{
					base.Tables.Add(new SessionUserUIData.SessionUserUIDataTable(tables["SessionUserUI"]));
				}
				this.DataSetName = dataSet.DataSetName;
				this.Prefix = dataSet.Prefix;
				this.Namespace = dataSet.Namespace;
				this.Locale = dataSet.Locale;
				this.CaseSensitive = dataSet.CaseSensitive;
				this.EnforceConstraints = dataSet.EnforceConstraints;
				this.Merge(dataSet, false, MissingSchemaAction.Add);
				this.InitVars();
				return;
			}
			this.ReadXml(reader);
			this.InitVars();
		}

		[DebuggerNonUserCode]
		protected override XmlSchema GetSchemaSerializable()
		{
			MemoryStream w = new MemoryStream();
			base.WriteXmlSchema(new XmlTextWriter(w, null));
			w.Position = 0L;
			return XmlSchema.Read(new XmlTextReader(w), null);
		}

		[DebuggerNonUserCode]
		internal void InitVars()
		{
			this.InitVars(true);
		}

		[DebuggerNonUserCode]
		internal void InitVars(bool initTable)
		{
			this.tableSessionUserUI = (SessionUserUIData.SessionUserUIDataTable)base.Tables["SessionUserUI"];
			if (initTable && this.tableSessionUserUI != null)
			{
				this.tableSessionUserUI.InitVars();
			}
		}

		[DebuggerNonUserCode]
		private void InitClass()
		{
			this.DataSetName = "SessionUserUIData";
			this.Prefix = "";
			this.Namespace = "http://faf.org/ServiceProcessorUIData.xsd";
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			this.tableSessionUserUI = new SessionUserUIData.SessionUserUIDataTable();
			base.Tables.Add(this.tableSessionUserUI);
		}

		[DebuggerNonUserCode]
		private bool ShouldSerializeSessionUserUI()
		{
			return false;
		}

		[DebuggerNonUserCode]
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				this.InitVars();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[DebuggerNonUserCode]
		[Browsable(false)]
		public SessionUserUIData.SessionUserUIDataTable SessionUserUI
		{
			get
			{
				return this.tableSessionUserUI;
			}
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public override SchemaSerializationMode SchemaSerializationMode
		{
			get
			{
				return this._schemaSerializationMode;
			}
			set
			{
				this._schemaSerializationMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DebuggerNonUserCode]
		public new DataTableCollection Tables
		{
			get
			{
				return base.Tables;
			}
		}

		[DebuggerNonUserCode]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DataRelationCollection Relations
		{
			get
			{
				return base.Relations;
			}
		}

		[DebuggerNonUserCode]
		public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
		{
			SessionUserUIData sessionUserUIData = new SessionUserUIData();
			XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
			XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
			XmlSchemaAny item = new XmlSchemaAny();
			item.Namespace = sessionUserUIData.Namespace;
			xmlSchemaSequence.Items.Add(item);
			xmlSchemaComplexType.Particle = xmlSchemaSequence;
			XmlSchema schemaSerializable = sessionUserUIData.GetSchemaSerializable();
			if (xs.Contains(schemaSerializable.TargetNamespace))
			{
				MemoryStream w = new MemoryStream();
				MemoryStream wDummy = new MemoryStream();
				try
				{
					schemaSerializable.Write(w);
					IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
					while (enumerator.MoveNext())
					{
						XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
						wDummy.SetLength(0L);
						xmlSchema.Write(wDummy);
						if (w.Length == wDummy.Length)
						{
							w.Position = 0L;
							wDummy.Position = 0L;
							while (w.Position != w.Length && w.ReadByte() == wDummy.ReadByte())
							{
							}
							if (w.Position == w.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
				}
				finally
				{
					if (w != null)
					{
						w.Close();
					}
					if (wDummy != null)
					{
						wDummy.Close();
					}
				}
			}
			xs.Add(schemaSerializable);
			return xmlSchemaComplexType;
		}

		private SessionUserUIData.SessionUserUIDataTable tableSessionUserUI;

		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		public delegate void SessionUserUIRowChangeEventHandler(object sender, SessionUserUIData.SessionUserUIRowChangeEvent e);

		[Serializable]
		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class SessionUserUIDataTable : DataTable, IEnumerable
		{
			[DebuggerNonUserCode]
			public SessionUserUIDataTable()
			{
				this.TableName = "SessionUserUI";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			[DebuggerNonUserCode]
			internal SessionUserUIDataTable(DataTable table)
			{
				this.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
				{
					this.Locale = table.Locale;
				}
				if (table.Namespace != table.DataSet.Namespace)
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			[DebuggerNonUserCode]
			protected SessionUserUIDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				this.InitVars();
			}

			public event SessionUserUIData.SessionUserUIRowChangeEventHandler SessionUserUIRowChanging;

			public event SessionUserUIData.SessionUserUIRowChangeEventHandler SessionUserUIRowChanged;

			public event SessionUserUIData.SessionUserUIRowChangeEventHandler SessionUserUIRowDeleting;

			public event SessionUserUIData.SessionUserUIRowChangeEventHandler SessionUserUIRowDeleted;

			[DebuggerNonUserCode]
			public DataColumn 표시정보Column
			{
				get
				{
					return this.column표시정보;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 접속일시Column
			{
				get
				{
					return this.column접속일시;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 사용자명Column
			{
				get
				{
					return this.column사용자명;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 사용자아이디Column
			{
				get
				{
					return this.column사용자아이디;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 사용자권한Column
			{
				get
				{
					return this.column사용자권한;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 결재권한Column
			{
				get
				{
					return this.column결재권한;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 기업명Column
			{
				get
				{
					return this.column기업명;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 기업번호Column
			{
				get
				{
					return this.column기업번호;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 일회이체한도Column
			{
				get
				{
					return this.column일회이체한도;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 일일이체한도Column
			{
				get
				{
					return this.column일일이체한도;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 일회외화한도Column
			{
				get
				{
					return this.column일회외화한도;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn 일일외화한도Column
			{
				get
				{
					return this.column일일외화한도;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			public SessionUserUIData.SessionUserUIRow this[int index]
			{
				get
				{
					return (SessionUserUIData.SessionUserUIRow)base.Rows[index];
				}
			}

			[DebuggerNonUserCode]
			public void AddSessionUserUIRow(SessionUserUIData.SessionUserUIRow row)
			{
				base.Rows.Add(row);
			}

			[DebuggerNonUserCode]
			public SessionUserUIData.SessionUserUIRow AddSessionUserUIRow(string 표시정보, DateTime 접속일시, string 사용자명, string 사용자아이디, string 사용자권한, string 결재권한, string 기업명, string 기업번호, string 일회이체한도, string 일일이체한도, string 일회외화한도, string 일일외화한도)
			{
				SessionUserUIData.SessionUserUIRow sessionUserUIRow = (SessionUserUIData.SessionUserUIRow)this.NewRow();
				object[] itemArray = new object[]
				{
					표시정보,
					접속일시,
					사용자명,
					사용자아이디,
					사용자권한,
					결재권한,
					기업명,
					기업번호,
					일회이체한도,
					일일이체한도,
					일회외화한도,
					일일외화한도
				};
				sessionUserUIRow.ItemArray = itemArray;
				base.Rows.Add(sessionUserUIRow);
				return sessionUserUIRow;
			}

			[DebuggerNonUserCode]
			public virtual IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				SessionUserUIData.SessionUserUIDataTable sessionUserUIDataTable = (SessionUserUIData.SessionUserUIDataTable)base.Clone();
				sessionUserUIDataTable.InitVars();
				return sessionUserUIDataTable;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new SessionUserUIData.SessionUserUIDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				this.column표시정보 = base.Columns["표시정보"];
				this.column접속일시 = base.Columns["접속일시"];
				this.column사용자명 = base.Columns["사용자명"];
				this.column사용자아이디 = base.Columns["사용자아이디"];
				this.column사용자권한 = base.Columns["사용자권한"];
				this.column결재권한 = base.Columns["결재권한"];
				this.column기업명 = base.Columns["기업명"];
				this.column기업번호 = base.Columns["기업번호"];
				this.column일회이체한도 = base.Columns["일회이체한도"];
				this.column일일이체한도 = base.Columns["일일이체한도"];
				this.column일회외화한도 = base.Columns["일회외화한도"];
				this.column일일외화한도 = base.Columns["일일외화한도"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				this.column표시정보 = new DataColumn("표시정보", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column표시정보);
				this.column접속일시 = new DataColumn("접속일시", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.column접속일시);
				this.column사용자명 = new DataColumn("사용자명", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column사용자명);
				this.column사용자아이디 = new DataColumn("사용자아이디", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column사용자아이디);
				this.column사용자권한 = new DataColumn("사용자권한", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column사용자권한);
				this.column결재권한 = new DataColumn("결재권한", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column결재권한);
				this.column기업명 = new DataColumn("기업명", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column기업명);
				this.column기업번호 = new DataColumn("기업번호", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column기업번호);
				this.column일회이체한도 = new DataColumn("일회이체한도", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column일회이체한도);
				this.column일일이체한도 = new DataColumn("일일이체한도", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column일일이체한도);
				this.column일회외화한도 = new DataColumn("일회외화한도", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column일회외화한도);
				this.column일일외화한도 = new DataColumn("일일외화한도", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column일일외화한도);
			}

			[DebuggerNonUserCode]
			public SessionUserUIData.SessionUserUIRow NewSessionUserUIRow()
			{
				return (SessionUserUIData.SessionUserUIRow)this.NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SessionUserUIData.SessionUserUIRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(SessionUserUIData.SessionUserUIRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this.SessionUserUIRowChanged != null)
				{
					this.SessionUserUIRowChanged(this, new SessionUserUIData.SessionUserUIRowChangeEvent((SessionUserUIData.SessionUserUIRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this.SessionUserUIRowChanging != null)
				{
					this.SessionUserUIRowChanging(this, new SessionUserUIData.SessionUserUIRowChangeEvent((SessionUserUIData.SessionUserUIRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this.SessionUserUIRowDeleted != null)
				{
					this.SessionUserUIRowDeleted(this, new SessionUserUIData.SessionUserUIRowChangeEvent((SessionUserUIData.SessionUserUIRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this.SessionUserUIRowDeleting != null)
				{
					this.SessionUserUIRowDeleting(this, new SessionUserUIData.SessionUserUIRowChangeEvent((SessionUserUIData.SessionUserUIRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void RemoveSessionUserUIRow(SessionUserUIData.SessionUserUIRow row)
			{
				base.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				SessionUserUIData sessionUserUIData = new SessionUserUIData();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny.MinOccurs = 0m;
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				xmlSchemaAny2.MinOccurs = 1m;
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = sessionUserUIData.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "SessionUserUIDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema schemaSerializable = sessionUserUIData.GetSchemaSerializable();
				if (xs.Contains(schemaSerializable.TargetNamespace))
				{
					MemoryStream w = new MemoryStream();
					MemoryStream wDummy = new MemoryStream();
					try
					{
						schemaSerializable.Write(w);
						IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
							wDummy.SetLength(0L);
							xmlSchema.Write(wDummy);
							if (w.Length == wDummy.Length)
							{
								w.Position = 0L;
								wDummy.Position = 0L;
								while (w.Position != w.Length && w.ReadByte() == wDummy.ReadByte())
								{
								}
								if (w.Position == w.Length)
								{
									return xmlSchemaComplexType;
								}
							}
						}
					}
					finally
					{
						if (w != null)
						{
							w.Close();
						}
						if (wDummy != null)
						{
							wDummy.Close();
						}
					}
				}
				xs.Add(schemaSerializable);
				return xmlSchemaComplexType;
			}

			private DataColumn column표시정보;

			private DataColumn column접속일시;

			private DataColumn column사용자명;

			private DataColumn column사용자아이디;

			private DataColumn column사용자권한;

			private DataColumn column결재권한;

			private DataColumn column기업명;

			private DataColumn column기업번호;

			private DataColumn column일회이체한도;

			private DataColumn column일일이체한도;

			private DataColumn column일회외화한도;

			private DataColumn column일일외화한도;
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class SessionUserUIRowChangeEvent : EventArgs
		{
			[DebuggerNonUserCode]
			public SessionUserUIRowChangeEvent(SessionUserUIData.SessionUserUIRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			[DebuggerNonUserCode]
			public SessionUserUIData.SessionUserUIRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			private SessionUserUIData.SessionUserUIRow eventRow;

			private DataRowAction eventAction;
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class SessionUserUIRow : DataRow
		{
			[DebuggerNonUserCode]
			internal SessionUserUIRow(DataRowBuilder rb) : base(rb)
			{
				this.tableSessionUserUI = (SessionUserUIData.SessionUserUIDataTable)this.Table;
			}

			[DebuggerNonUserCode]
			public string 표시정보
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.표시정보Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '표시정보' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.표시정보Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public DateTime 접속일시
			{
				get
				{
					DateTime result;
					try
					{
						result = (DateTime)base[this.tableSessionUserUI.접속일시Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '접속일시' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.접속일시Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 사용자명
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.사용자명Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '사용자명' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.사용자명Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 사용자아이디
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.사용자아이디Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '사용자아이디' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.사용자아이디Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 사용자권한
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.사용자권한Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '사용자권한' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.사용자권한Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 결재권한
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.결재권한Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '결재권한' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.결재권한Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 기업명
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.기업명Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '기업명' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.기업명Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 기업번호
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.기업번호Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '기업번호' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.기업번호Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 일회이체한도
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.일회이체한도Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '일회이체한도' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.일회이체한도Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 일일이체한도
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.일일이체한도Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '일일이체한도' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.일일이체한도Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 일회외화한도
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.일회외화한도Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '일회외화한도' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.일회외화한도Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public string 일일외화한도
			{
				get
				{
					string result;
					try
					{
						result = (string)base[this.tableSessionUserUI.일일외화한도Column];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'SessionUserUI' 테이블의 '일일외화한도' 열의 값이 DBNull입니다.", innerException);
					}
					return result;
				}
				set
				{
					base[this.tableSessionUserUI.일일외화한도Column] = value;
				}
			}

			[DebuggerNonUserCode]
			public bool Is표시정보Null()
			{
				return this.IsNull(this.tableSessionUserUI.표시정보Column);
			}

			[DebuggerNonUserCode]
			public void Set표시정보Null()
			{
				base[this.tableSessionUserUI.표시정보Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is접속일시Null()
			{
				return this.IsNull(this.tableSessionUserUI.접속일시Column);
			}

			[DebuggerNonUserCode]
			public void Set접속일시Null()
			{
				base[this.tableSessionUserUI.접속일시Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is사용자명Null()
			{
				return this.IsNull(this.tableSessionUserUI.사용자명Column);
			}

			[DebuggerNonUserCode]
			public void Set사용자명Null()
			{
				base[this.tableSessionUserUI.사용자명Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is사용자아이디Null()
			{
				return this.IsNull(this.tableSessionUserUI.사용자아이디Column);
			}

			[DebuggerNonUserCode]
			public void Set사용자아이디Null()
			{
				base[this.tableSessionUserUI.사용자아이디Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is사용자권한Null()
			{
				return this.IsNull(this.tableSessionUserUI.사용자권한Column);
			}

			[DebuggerNonUserCode]
			public void Set사용자권한Null()
			{
				base[this.tableSessionUserUI.사용자권한Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is결재권한Null()
			{
				return this.IsNull(this.tableSessionUserUI.결재권한Column);
			}

			[DebuggerNonUserCode]
			public void Set결재권한Null()
			{
				base[this.tableSessionUserUI.결재권한Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is기업명Null()
			{
				return this.IsNull(this.tableSessionUserUI.기업명Column);
			}

			[DebuggerNonUserCode]
			public void Set기업명Null()
			{
				base[this.tableSessionUserUI.기업명Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is기업번호Null()
			{
				return this.IsNull(this.tableSessionUserUI.기업번호Column);
			}

			[DebuggerNonUserCode]
			public void Set기업번호Null()
			{
				base[this.tableSessionUserUI.기업번호Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is일회이체한도Null()
			{
				return this.IsNull(this.tableSessionUserUI.일회이체한도Column);
			}

			[DebuggerNonUserCode]
			public void Set일회이체한도Null()
			{
				base[this.tableSessionUserUI.일회이체한도Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is일일이체한도Null()
			{
				return this.IsNull(this.tableSessionUserUI.일일이체한도Column);
			}

			[DebuggerNonUserCode]
			public void Set일일이체한도Null()
			{
				base[this.tableSessionUserUI.일일이체한도Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is일회외화한도Null()
			{
				return this.IsNull(this.tableSessionUserUI.일회외화한도Column);
			}

			[DebuggerNonUserCode]
			public void Set일회외화한도Null()
			{
				base[this.tableSessionUserUI.일회외화한도Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Is일일외화한도Null()
			{
				return this.IsNull(this.tableSessionUserUI.일일외화한도Column);
			}

			[DebuggerNonUserCode]
			public void Set일일외화한도Null()
			{
				base[this.tableSessionUserUI.일일외화한도Column] = Convert.DBNull;
			}

			private SessionUserUIData.SessionUserUIDataTable tableSessionUserUI;
		}
	}
}
