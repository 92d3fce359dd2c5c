/*
 * Represents one page of a display definition, holding an array of groups plus its id, alias and
 * display flags. IsDefaultGroup starts true only in the parameterless constructor's placeholder
 * page and is cleared whenever groups are given through the five-argument constructor or
 * setGroups; setIsDefaultGroup can set it again. findAttVisualDef searches the groups in order for
 * PPRDisplayDefinition.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	using System;
	using System.Runtime.InteropServices;
	
	
	[Guid("10b83dac-d127-42d3-997b-83b69d17f4ff")]
	public class PPRPageDefinition
	{
		private string _Alias;
		
		private PPRGroupDefinition[] _Groups;
		
		private string _Id;
		
		private bool _IsBasic;
		
		private bool _IsDefaultGroup;
		
		private bool _IsNameDisplayed;
		
		public PPRPageDefinition() : 
				base()
		{
			// The alias copies the id, and the single group is empty, so the page has no entries.
			this._Id = "DefaultPage";
			this._Alias = this._Id;
			this._IsBasic = true;
			this._IsNameDisplayed = true;
			this._Groups = new PPRGroupDefinition[1];
			this._Groups[0] = new PPRGroupDefinition();
			this._IsDefaultGroup = true;
		}
		
		/// <summary>
		/// Uses the id "Default" with a null alias, not the "DefaultPage" id of the parameterless
		/// constructor.
		/// </summary>
		public PPRPageDefinition(PPRGroupDefinition[] Groups) : 
				this("Default", null, true, false, Groups)
		{
		}
		
		public PPRPageDefinition(string id, string alias, bool isBasic, bool isNameDisplayed, PPRGroupDefinition[] groups) : 
				base()
		{
			this._Id = id;
			this._Alias = alias;
			this._IsBasic = isBasic;
			this._IsNameDisplayed = isNameDisplayed;
			this._Groups = groups;
			this._IsDefaultGroup = false;
		}
		
		public virtual string getAlias()
		{
			return this._Alias;
		}
		
		public virtual void setAlias(string iValue)
		{
			this._Alias = iValue;
		}
		
		public virtual PPRGroupDefinition[] getGroups()
		{
			return this._Groups;
		}
		
		public virtual void setGroups(PPRGroupDefinition[] iValue)
		{
			this._Groups = iValue;
			this._IsDefaultGroup = false;
		}
		
		public virtual string getId()
		{
			return this._Id;
		}
		
		public virtual void setId(string iValue)
		{
			this._Id = iValue;
		}
		
		public virtual bool getIsBasic()
		{
			return this._IsBasic;
		}
		
		public virtual void setIsBasic(bool iValue)
		{
			this._IsBasic = iValue;
		}
		
		public virtual bool getIsDefaultGroup()
		{
			return this._IsDefaultGroup;
		}
		
		public virtual void setIsDefaultGroup(bool iValue)
		{
			this._IsDefaultGroup = iValue;
		}
		
		public virtual bool getIsNameDisplayed()
		{
			return this._IsNameDisplayed;
		}
		
		public virtual void setIsNameDisplayed(bool iValue)
		{
			this._IsNameDisplayed = iValue;
		}
		
		/// <summary>
		/// Unlike the group search, this needs a non-null groups array. The first group holding the
		/// identifier wins, with its index in groupIndexH and the entry's index in attIndexH; with
		/// no match neither holder is written.
		/// </summary>
		public virtual AttVisualDef findAttVisualDef(string iAttributeDefID, IntHolder groupIndexH, IntHolder attIndexH)
		{
			AttVisualDef attDef = null;
			for (int groupIndex = 0; (groupIndex 
						< this._Groups.Length); groupIndex++)
			{
				attDef = this._Groups[groupIndex].findAttVisualDef(iAttributeDefID, attIndexH);
				if ((attDef != null))
				{
					groupIndexH.value = groupIndex;
					return attDef;
				}
			}
			return null;
		}
	}
}
