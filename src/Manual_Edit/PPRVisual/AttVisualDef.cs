/*
 * Holds the display settings of one attribute (identifier, help values, and the basic, editable,
 * restriction and visible flags) with an AttributeLocation giving its page, group and position.
 * Every constructor ends in the three-argument one, which makes the entry visible and editable and
 * creates its location. Containing definitions set the position through updateLocation, and
 * isValid and isLocationOk check the identifier and the location separately.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using System;
	using System.Runtime.InteropServices;
	
	
	[Guid("d4a4ecb0-e724-44ed-8eb6-27ffc980bbb7")]
	public class AttVisualDef
	{
		private string _AttributeDefId;
		
		private string[] _HelpValues;
		
		private bool _IsBasic;
		
		private bool _IsEditable;
		
		private bool _IsRestriction;
		
		private bool _IsVisible;
		
		private AttributeLocation _Location;
		
		/// <summary>
		/// With a null identifier this instance fails isValid until setAttributeDefId is called.
		/// </summary>
		public AttVisualDef() : 
				this(null, -1, true)
		{
		}
		
		public AttVisualDef(string attributeDefId) : 
				this(attributeDefId, -1, true)
		{
			this._Location = new AttributeLocation();
		}
		
		/// <summary>
		/// A new location starts at page 0 and group 0; an indexInGroup of -1 keeps isLocationOk
		/// false until updateLocation sets a real position.
		/// </summary>
		public AttVisualDef(string attributeDefId, int indexInGroup, bool isBasic) : 
				base()
		{
			this._AttributeDefId = attributeDefId;
			this._IsBasic = isBasic;
			this._IsVisible = true;
			this._IsEditable = true;
			if ((this._Location == null))
			{
				this._Location = new AttributeLocation();
			}
			this._Location.setAttIndex(indexInGroup);
		}
		
		public virtual string getAttributeDefId()
		{
			return this._AttributeDefId;
		}
		
		public virtual void setAttributeDefId(string iValue)
		{
			this._AttributeDefId = iValue;
		}
		
		public virtual string[] getHelpValues()
		{
			return this._HelpValues;
		}
		
		public virtual void setHelpValues(string[] iValue)
		{
			this._HelpValues = iValue;
		}
		
		public virtual bool getIsBasic()
		{
			return this._IsBasic;
		}
		
		public virtual void setIsBasic(bool iValue)
		{
			this._IsBasic = iValue;
		}
		
		public virtual bool getIsEditable()
		{
			return this._IsEditable;
		}
		
		public virtual void setIsEditable(bool iValue)
		{
			this._IsEditable = iValue;
		}
		
		public virtual bool getIsRestriction()
		{
			return this._IsRestriction;
		}
		
		public virtual void setIsRestriction(bool iValue)
		{
			this._IsRestriction = iValue;
		}
		
		public virtual bool getIsVisible()
		{
			return this._IsVisible;
		}
		
		public virtual void setIsVisible(bool iValue)
		{
			this._IsVisible = iValue;
		}
		
		public virtual AttributeLocation getLocation()
		{
			return this._Location;
		}
		
		public virtual void setLocation(AttributeLocation iValue)
		{
			this._Location = iValue;
		}
		
		/// <summary>
		/// The location object is changed in place, so anything sharing it sees the new indexes;
		/// after setLocation(null) both overloads throw NullReferenceException.
		/// </summary>
		public virtual void updateLocation(int pageRank, int groupRank, int attRank)
		{
			this._Location.setPageIndex(pageRank);
			this._Location.setGroupIndex(groupRank);
			this._Location.setAttIndex(attRank);
		}
		
		/// <summary>
		/// Takes the group rank first, unlike the three-argument overload, and leaves the attribute
		/// index unchanged.
		/// </summary>
		public virtual void updateLocation(int groupRank, int pageRank)
		{
			this._Location.setPageIndex(pageRank);
			this._Location.setGroupIndex(groupRank);
		}
		
		public virtual bool isLocationOk()
		{
			return this._Location.isValid();
		}
		
		/// <summary>
		/// Checks only that the identifier is set; the location is tested by isLocationOk.
		/// </summary>
		public virtual bool isValid()
		{
			if ((this._AttributeDefId == null))
			{
				return false;
			}
			else
			{
				return true;
			}
		}
	}
}
