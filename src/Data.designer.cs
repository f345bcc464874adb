#pragma warning disable 1591

namespace Telmenex
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPDETAILS")]
	public partial class EMPDETAIL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _EMPID;
		
		private string _EMPNAME;
		
		private string _SEX;
		
		private int _AGE;
		
		private string _ADDRESS;
		
		private string _DEPTID;
		
		private string _RANK;
		
		private string _MYNOTE;
		
		private System.DateTime _DOJ;
		
		private System.Nullable<int> _EMPROG;
		
		private int _SALARY;
		
		private string _CONTACTS;
		
		private string _CUSTOMDETAILS;
		
		private System.Data.Linq.Binary _PHOTO;
		
		private string _PASSWORD;
		
		private string _PROJNAME;
		
		private string _PROJID;
		
		private string _TAG;
		
		private EntitySet<empsalary> _empsalaries;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnEMPIDChanging(string value);
		partial void OnEMPIDChanged();
		partial void OnEMPNAMEChanging(string value);
		partial void OnEMPNAMEChanged();
		partial void OnSEXChanging(string value);
		partial void OnSEXChanged();
		partial void OnAGEChanging(int value);
		partial void OnAGEChanged();
		partial void OnADDRESSChanging(string value);
		partial void OnADDRESSChanged();
		partial void OnDEPTIDChanging(string value);
		partial void OnDEPTIDChanged();
		partial void OnRANKChanging(string value);
		partial void OnRANKChanged();
		partial void OnMYNOTEChanging(string value);
		partial void OnMYNOTEChanged();
		partial void OnDOJChanging(System.DateTime value);
		partial void OnDOJChanged();
		partial void OnEMPROGChanging(System.Nullable<int> value);
		partial void OnEMPROGChanged();
		partial void OnSALARYChanging(int value);
		partial void OnSALARYChanged();
		partial void OnCONTACTSChanging(string value);
		partial void OnCONTACTSChanged();
		partial void OnCUSTOMDETAILSChanging(string value);
		partial void OnCUSTOMDETAILSChanged();
		partial void OnPHOTOChanging(System.Data.Linq.Binary value);
		partial void OnPHOTOChanged();
		partial void OnPASSWORDChanging(string value);
		partial void OnPASSWORDChanged();
		partial void OnPROJNAMEChanging(string value);
		partial void OnPROJNAMEChanged();
		partial void OnPROJIDChanging(string value);
		partial void OnPROJIDChanged();
		partial void OnTAGChanging(string value);
		partial void OnTAGChanged();
		#endregion
		
		public EMPDETAIL()
		{
			this._empsalaries = new EntitySet<empsalary>(new Action<empsalary>(this.attach_empsalaries), new Action<empsalary>(this.detach_empsalaries));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPID", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string EMPID
		{
			get
			{
				return this._EMPID;
			}
			set
			{
				if ((this._EMPID != value))
				{
					this.OnEMPIDChanging(value);
					this.SendPropertyChanging();
					this._EMPID = value;
					this.SendPropertyChanged("EMPID");
					this.OnEMPIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPNAME", DbType="VarChar(45) NOT NULL", CanBeNull=false)]
		public string EMPNAME
		{
			get
			{
				return this._EMPNAME;
			}
			set
			{
				if ((this._EMPNAME != value))
				{
					this.OnEMPNAMEChanging(value);
					this.SendPropertyChanging();
					this._EMPNAME = value;
					this.SendPropertyChanged("EMPNAME");
					this.OnEMPNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEX", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string SEX
		{
			get
			{
				return this._SEX;
			}
			set
			{
				if ((this._SEX != value))
				{
					this.OnSEXChanging(value);
					this.SendPropertyChanging();
					this._SEX = value;
					this.SendPropertyChanged("SEX");
					this.OnSEXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AGE", DbType="Int NOT NULL")]
		public int AGE
		{
			get
			{
				return this._AGE;
			}
			set
			{
				if ((this._AGE != value))
				{
					this.OnAGEChanging(value);
					this.SendPropertyChanging();
					this._AGE = value;
					this.SendPropertyChanged("AGE");
					this.OnAGEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADDRESS", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ADDRESS
		{
			get
			{
				return this._ADDRESS;
			}
			set
			{
				if ((this._ADDRESS != value))
				{
					this.OnADDRESSChanging(value);
					this.SendPropertyChanging();
					this._ADDRESS = value;
					this.SendPropertyChanged("ADDRESS");
					this.OnADDRESSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEPTID", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string DEPTID
		{
			get
			{
				return this._DEPTID;
			}
			set
			{
				if ((this._DEPTID != value))
				{
					this.OnDEPTIDChanging(value);
					this.SendPropertyChanging();
					this._DEPTID = value;
					this.SendPropertyChanged("DEPTID");
					this.OnDEPTIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RANK", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string RANK
		{
			get
			{
				return this._RANK;
			}
			set
			{
				if ((this._RANK != value))
				{
					this.OnRANKChanging(value);
					this.SendPropertyChanging();
					this._RANK = value;
					this.SendPropertyChanged("RANK");
					this.OnRANKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MYNOTE", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string MYNOTE
		{
			get
			{
				return this._MYNOTE;
			}
			set
			{
				if ((this._MYNOTE != value))
				{
					this.OnMYNOTEChanging(value);
					this.SendPropertyChanging();
					this._MYNOTE = value;
					this.SendPropertyChanged("MYNOTE");
					this.OnMYNOTEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOJ", DbType="DateTime NOT NULL")]
		public System.DateTime DOJ
		{
			get
			{
				return this._DOJ;
			}
			set
			{
				if ((this._DOJ != value))
				{
					this.OnDOJChanging(value);
					this.SendPropertyChanging();
					this._DOJ = value;
					this.SendPropertyChanged("DOJ");
					this.OnDOJChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPROG", DbType="Int")]
		public System.Nullable<int> EMPROG
		{
			get
			{
				return this._EMPROG;
			}
			set
			{
				if ((this._EMPROG != value))
				{
					this.OnEMPROGChanging(value);
					this.SendPropertyChanging();
					this._EMPROG = value;
					this.SendPropertyChanged("EMPROG");
					this.OnEMPROGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SALARY", DbType="Int NOT NULL")]
		public int SALARY
		{
			get
			{
				return this._SALARY;
			}
			set
			{
				if ((this._SALARY != value))
				{
					this.OnSALARYChanging(value);
					this.SendPropertyChanging();
					this._SALARY = value;
					this.SendPropertyChanged("SALARY");
					this.OnSALARYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONTACTS", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string CONTACTS
		{
			get
			{
				return this._CONTACTS;
			}
			set
			{
				if ((this._CONTACTS != value))
				{
					this.OnCONTACTSChanging(value);
					this.SendPropertyChanging();
					this._CONTACTS = value;
					this.SendPropertyChanged("CONTACTS");
					this.OnCONTACTSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUSTOMDETAILS", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string CUSTOMDETAILS
		{
			get
			{
				return this._CUSTOMDETAILS;
			}
			set
			{
				if ((this._CUSTOMDETAILS != value))
				{
					this.OnCUSTOMDETAILSChanging(value);
					this.SendPropertyChanging();
					this._CUSTOMDETAILS = value;
					this.SendPropertyChanged("CUSTOMDETAILS");
					this.OnCUSTOMDETAILSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PHOTO", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PHOTO
		{
			get
			{
				return this._PHOTO;
			}
			set
			{
				if ((this._PHOTO != value))
				{
					this.OnPHOTOChanging(value);
					this.SendPropertyChanging();
					this._PHOTO = value;
					this.SendPropertyChanged("PHOTO");
					this.OnPHOTOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PASSWORD", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PASSWORD
		{
			get
			{
				return this._PASSWORD;
			}
			set
			{
				if ((this._PASSWORD != value))
				{
					this.OnPASSWORDChanging(value);
					this.SendPropertyChanging();
					this._PASSWORD = value;
					this.SendPropertyChanged("PASSWORD");
					this.OnPASSWORDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROJNAME", DbType="VarChar(40)")]
		public string PROJNAME
		{
			get
			{
				return this._PROJNAME;
			}
			set
			{
				if ((this._PROJNAME != value))
				{
					this.OnPROJNAMEChanging(value);
					this.SendPropertyChanging();
					this._PROJNAME = value;
					this.SendPropertyChanged("PROJNAME");
					this.OnPROJNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROJID", DbType="VarChar(5)")]
		public string PROJID
		{
			get
			{
				return this._PROJID;
			}
			set
			{
				if ((this._PROJID != value))
				{
					this.OnPROJIDChanging(value);
					this.SendPropertyChanging();
					this._PROJID = value;
					this.SendPropertyChanged("PROJID");
					this.OnPROJIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAG", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string TAG
		{
			get
			{
				return this._TAG;
			}
			set
			{
				if ((this._TAG != value))
				{
					this.OnTAGChanging(value);
					this.SendPropertyChanging();
					this._TAG = value;
					this.SendPropertyChanged("TAG");
					this.OnTAGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EMPDETAIL_salary", Storage="_empsalaries", OtherKey="EMPID")]
		public EntitySet<empsalary> empsalaries
		{
			get
			{
				return this._empsalaries;
			}
			set
			{
				this._empsalaries.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_empsalaries(empsalary entity)
		{
			this.SendPropertyChanging();
			entity.EMPDETAIL = this;
		}
		
		private void detach_empsalaries(empsalary entity)
		{
			this.SendPropertyChanging();
			entity.EMPDETAIL = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.project")]
	public partial class project : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PROJID;
		
		private string _PROJNAME;
		
		private int _PROJECTPROG;
		
		private System.DateTime _STARTDATE;
		
		private System.Nullable<System.DateTime> _ENDDATE;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnPROJIDChanging(string value);
		partial void OnPROJIDChanged();
		partial void OnPROJNAMEChanging(string value);
		partial void OnPROJNAMEChanged();
		partial void OnPROJECTPROGChanging(int value);
		partial void OnPROJECTPROGChanged();
		partial void OnSTARTDATEChanging(System.DateTime value);
		partial void OnSTARTDATEChanged();
		partial void OnENDDATEChanging(System.Nullable<System.DateTime> value);
		partial void OnENDDATEChanged();
		#endregion
		
		public project()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROJID", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PROJID
		{
			get
			{
				return this._PROJID;
			}
			set
			{
				if ((this._PROJID != value))
				{
					this.OnPROJIDChanging(value);
					this.SendPropertyChanging();
					this._PROJID = value;
					this.SendPropertyChanged("PROJID");
					this.OnPROJIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROJNAME", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string PROJNAME
		{
			get
			{
				return this._PROJNAME;
			}
			set
			{
				if ((this._PROJNAME != value))
				{
					this.OnPROJNAMEChanging(value);
					this.SendPropertyChanging();
					this._PROJNAME = value;
					this.SendPropertyChanged("PROJNAME");
					this.OnPROJNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROJECTPROG", DbType="Int NOT NULL")]
		public int PROJECTPROG
		{
			get
			{
				return this._PROJECTPROG;
			}
			set
			{
				if ((this._PROJECTPROG != value))
				{
					this.OnPROJECTPROGChanging(value);
					this.SendPropertyChanging();
					this._PROJECTPROG = value;
					this.SendPropertyChanged("PROJECTPROG");
					this.OnPROJECTPROGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STARTDATE", DbType="DateTime NOT NULL")]
		public System.DateTime STARTDATE
		{
			get
			{
				return this._STARTDATE;
			}
			set
			{
				if ((this._STARTDATE != value))
				{
					this.OnSTARTDATEChanging(value);
					this.SendPropertyChanging();
					this._STARTDATE = value;
					this.SendPropertyChanged("STARTDATE");
					this.OnSTARTDATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENDDATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> ENDDATE
		{
			get
			{
				return this._ENDDATE;
			}
			set
			{
				if ((this._ENDDATE != value))
				{
					this.OnENDDATEChanging(value);
					this.SendPropertyChanging();
					this._ENDDATE = value;
					this.SendPropertyChanged("ENDDATE");
					this.OnENDDATEChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.salary")]
	public partial class empsalary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _EMPID;
		
		private string _EMPNAME;
		
		private int _HRA;
		
		private int _TA;
		
		private int _DA;
		
		private int _CURRENTSALARY;
		
		private System.Nullable<int> _COST_OF_EMP_TO_FIRM;
		
		private EntityRef<EMPDETAIL> _EMPDETAIL;
		
		#region Extensibility Method Declarations
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnEMPIDChanging(string value);
		partial void OnEMPIDChanged();
		partial void OnEMPNAMEChanging(string value);
		partial void OnEMPNAMEChanged();
		partial void OnHRAChanging(int value);
		partial void OnHRAChanged();
		partial void OnTAChanging(int value);
		partial void OnTAChanged();
		partial void OnDAChanging(int value);
		partial void OnDAChanged();
		partial void OnCURRENTSALARYChanging(int value);
		partial void OnCURRENTSALARYChanged();
		partial void OnCOST_OF_EMP_TO_FIRMChanging(System.Nullable<int> value);
		partial void OnCOST_OF_EMP_TO_FIRMChanged();
		#endregion
		
		public empsalary()
		{
			this._EMPDETAIL = default(EntityRef<EMPDETAIL>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPID", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string EMPID
		{
			get
			{
				return this._EMPID;
			}
			set
			{
				if ((this._EMPID != value))
				{
					if (this._EMPDETAIL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEMPIDChanging(value);
					this.SendPropertyChanging();
					this._EMPID = value;
					this.SendPropertyChanged("EMPID");
					this.OnEMPIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMPNAME", DbType="VarChar(45) NOT NULL", CanBeNull=false)]
		public string EMPNAME
		{
			get
			{
				return this._EMPNAME;
			}
			set
			{
				if ((this._EMPNAME != value))
				{
					this.OnEMPNAMEChanging(value);
					this.SendPropertyChanging();
					this._EMPNAME = value;
					this.SendPropertyChanged("EMPNAME");
					this.OnEMPNAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HRA", DbType="Int NOT NULL")]
		public int HRA
		{
			get
			{
				return this._HRA;
			}
			set
			{
				if ((this._HRA != value))
				{
					this.OnHRAChanging(value);
					this.SendPropertyChanging();
					this._HRA = value;
					this.SendPropertyChanged("HRA");
					this.OnHRAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TA", DbType="Int NOT NULL")]
		public int TA
		{
			get
			{
				return this._TA;
			}
			set
			{
				if ((this._TA != value))
				{
					this.OnTAChanging(value);
					this.SendPropertyChanging();
					this._TA = value;
					this.SendPropertyChanged("TA");
					this.OnTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DA", DbType="Int NOT NULL")]
		public int DA
		{
			get
			{
				return this._DA;
			}
			set
			{
				if ((this._DA != value))
				{
					this.OnDAChanging(value);
					this.SendPropertyChanging();
					this._DA = value;
					this.SendPropertyChanged("DA");
					this.OnDAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENTSALARY", DbType="Int NOT NULL")]
		public int CURRENTSALARY
		{
			get
			{
				return this._CURRENTSALARY;
			}
			set
			{
				if ((this._CURRENTSALARY != value))
				{
					this.OnCURRENTSALARYChanging(value);
					this.SendPropertyChanging();
					this._CURRENTSALARY = value;
					this.SendPropertyChanged("CURRENTSALARY");
					this.OnCURRENTSALARYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COST_OF_EMP_TO_FIRM", DbType="Int")]
		public System.Nullable<int> COST_OF_EMP_TO_FIRM
		{
			get
			{
				return this._COST_OF_EMP_TO_FIRM;
			}
			set
			{
				if ((this._COST_OF_EMP_TO_FIRM != value))
				{
					this.OnCOST_OF_EMP_TO_FIRMChanging(value);
					this.SendPropertyChanging();
					this._COST_OF_EMP_TO_FIRM = value;
					this.SendPropertyChanged("COST_OF_EMP_TO_FIRM");
					this.OnCOST_OF_EMP_TO_FIRMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EMPDETAIL_salary", Storage="_EMPDETAIL", ThisKey="EMPID", IsForeignKey=true)]
		public EMPDETAIL EMPDETAIL
		{
			get
			{
				return this._EMPDETAIL.Entity;
			}
			set
			{
				EMPDETAIL previousValue = this._EMPDETAIL.Entity;
				if (((previousValue != value) 
							|| (this._EMPDETAIL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EMPDETAIL.Entity = null;
						previousValue.empsalaries.Remove(this);
					}
					this._EMPDETAIL.Entity = value;
					if ((value != null))
					{
						value.empsalaries.Add(this);
						this._EMPID = value.EMPID;
					}
					else
					{
						this._EMPID = default(string);
					}
					this.SendPropertyChanged("EMPDETAIL");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
