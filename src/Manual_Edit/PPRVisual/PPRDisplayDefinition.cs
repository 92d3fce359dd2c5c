namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	
	
	[Guid("110ef229-8f33-4ccf-b374-a271dfd21072")]
	public class PPRDisplayDefinition
	{
		private string _ClassIdentifier;
		
		private string _ContextType;
		
		private bool _IsDefaultPage;
		
		private string _Name;
		
		private PPRPageDefinition[] _Pages;
		
		public PPRDisplayDefinition() : 
				base()
		{
			this._Pages = new PPRPageDefinition[1];
			this._Pages[0] = new PPRPageDefinition();
			this._Name = "new PRRDefinition";
			this._IsDefaultPage = true;
		}
		
		public PPRDisplayDefinition(PPRPageDefinition[] iPagesDef) : 
				base()
		{
			this._Pages = iPagesDef;
			this._IsDefaultPage = false;
		}
		
		public virtual string getClassIdentifier()
		{
			return this._ClassIdentifier;
		}
		
		public virtual void setClassIdentifier(string iValue)
		{
			this._ClassIdentifier = iValue;
		}
		
		public virtual string getContextType()
		{
			return this._ContextType;
		}
		
		public virtual void setContextType(string iValue)
		{
			this._ContextType = iValue;
		}
		
		public virtual bool getIsDefaultPage()
		{
			return this._IsDefaultPage;
		}
		
		public virtual void setIsDefaultPage(bool iValue)
		{
			this._IsDefaultPage = iValue;
		}
		
		public virtual string getName()
		{
			return this._Name;
		}
		
		public virtual void setName(string iValue)
		{
			this._Name = iValue;
		}
		
		public virtual PPRPageDefinition[] getPages()
		{
			return this._Pages;
		}
		
		public virtual void setPages(PPRPageDefinition[] iValue)
		{
			this._Pages = iValue;
		}
		
		public virtual AttVisualDef getAttVisualDef(string iAttributeDefID)
		{
			AttVisualDef retAttDef = null;
			IntHolder groupIndexS = new IntHolder();
			groupIndexS.value = -1;
			IntHolder attIndexS = new IntHolder();
			attIndexS.value = -1;
			for (int pageIndex = 0; (pageIndex 
						< this._Pages.Length); pageIndex++)
			{
				retAttDef = this._Pages[pageIndex].findAttVisualDef(iAttributeDefID, groupIndexS, attIndexS);
				if ((retAttDef != null))
				{
					retAttDef.updateLocation(pageIndex, groupIndexS.getValue(), attIndexS.getValue());
					return retAttDef;
				}
			}
			return null;
		}
		
		public virtual void updateLocation(AttVisualDefHolder iAttVisualDefH)
		{
			AttVisualDef attVisualDef = this.getAttVisualDef(iAttVisualDefH.getValue().getAttributeDefId());
			iAttVisualDefH.getValue().setLocation(attVisualDef.getLocation());
		}
		
		public virtual AttributeLocation getCurrentLocation(AttVisualDef iAttVisualDef)
		{
			AttVisualDef attDef = this.getAttVisualDef(iAttVisualDef.getAttributeDefId());
			return attDef.getLocation();
		}
		
		public static PPRDisplayDefinition readFromXMLFile(string File)
		{
			return null;
		}
		
		public static PPRDisplayDefinition readFromXmlString(string xml)
		{
			return null;
		}
		
		public virtual string getXml(bool bSchema)
		{
			return null;
		}
		
		public virtual string getXsd()
		{
			return null;
		}
	}
}
