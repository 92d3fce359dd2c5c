/*
 * Represents a named group of attribute entries within a page, with an alias and display flags.
 * Its main constructor numbers each entry's attribute index by array position, and
 * findAttVisualDef lets PPRPageDefinition look an entry up by identifier and learn its position.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	using System;
	using System.Runtime.InteropServices;
	
	
	[Guid("6eea92da-5a72-409c-a912-5394e7da773c")]
	public class PPRGroupDefinition
	{
		private string _Alias;
		
		private AttVisualDef[] _AttVisualDefinitions;
		
		private bool _IsNameDisplayed;
		
		private bool _Isbasic;
		
		private string _Name;
		
		/// <summary>
		/// Leaves every field at its default, including a null entry array, which findAttVisualDef
		/// treats as an empty group.
		/// </summary>
		public PPRGroupDefinition() : 
				base()
		{
		}
		
		/// <summary>
		/// Builds a basic group named "DefaultGroup" with an empty alias and its name hidden.
		/// </summary>
		public PPRGroupDefinition(AttVisualDef[] VisualAttDefs) : 
				this("DefaultGroup", "", true, false, VisualAttDefs)
		{
		}
		
		public PPRGroupDefinition(string name, string alias, bool isbasic, bool isNameDisplayed, AttVisualDef[] iAttVisualDefinitions) : 
				base()
		{
			this._Name = name;
			this._Alias = alias;
			this._Isbasic = isbasic;
			this._IsNameDisplayed = isNameDisplayed;
			this._AttVisualDefinitions = iAttVisualDefinitions;
			if ((this._AttVisualDefinitions != null))
			{
				// Each entry must be non-null with a location; for three entries the attribute
				// indexes become 0, 1 and 2, replacing what they held.
				for (int attIndex = 0; (attIndex < this._AttVisualDefinitions.Length); attIndex++)
				{
					this._AttVisualDefinitions[attIndex].getLocation().setAttIndex(attIndex);
				}
			}
		}
		
		public virtual string getAlias()
		{
			return this._Alias;
		}
		
		public virtual void setAlias(string iValue)
		{
			this._Alias = iValue;
		}
		
		public virtual AttVisualDef[] getAttVisualDefinitions()
		{
			return this._AttVisualDefinitions;
		}
		
		/// <summary>
		/// Unlike the constructor, this keeps the entries' attribute indexes as they are.
		/// </summary>
		public virtual void setAttVisualDefinitions(AttVisualDef[] iValue)
		{
			this._AttVisualDefinitions = iValue;
		}
		
		public virtual bool getIsNameDisplayed()
		{
			return this._IsNameDisplayed;
		}
		
		public virtual void setIsNameDisplayed(bool iValue)
		{
			this._IsNameDisplayed = iValue;
		}
		
		public virtual bool getIsbasic()
		{
			return this._Isbasic;
		}
		
		public virtual void setIsbasic(bool iValue)
		{
			this._Isbasic = iValue;
		}
		
		public virtual string getName()
		{
			return this._Name;
		}
		
		public virtual void setName(string iValue)
		{
			this._Name = iValue;
		}
		
		/// <summary>
		/// Returns the first entry whose identifier equals the one given; reaching an entry with a
		/// null identifier throws NullReferenceException. attIndexH is written only on a match.
		/// </summary>
		public virtual AttVisualDef findAttVisualDef(string iAttributeDefID, IntHolder attIndexH)
		{
			if ((this._AttVisualDefinitions == null))
			{
				return null;
			}
			for (int attIndex = 0; (attIndex 
						< this._AttVisualDefinitions.Length); attIndex++)
			{
				if (this._AttVisualDefinitions[attIndex].getAttributeDefId().Equals(iAttributeDefID))
				{
					attIndexH.value = attIndex;
					return this._AttVisualDefinitions[attIndex];
				}
			}
			return null;
		}
	}
}
