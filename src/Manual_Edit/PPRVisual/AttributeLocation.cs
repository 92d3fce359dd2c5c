/*
 * Stores the page, group and attribute indexes of an entry in a display definition, where -1 in
 * any index marks an unplaced position.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using System;
	using System.Runtime.InteropServices;
	
	
	[Guid("73203482-6001-4d55-9f7d-70418c3c8ffb")]
	public class AttributeLocation
	{
		private int _AttIndex;
		
		private int _GroupIndex;
		
		private int _PageIndex;
		
		/// <summary>
		/// All three indexes start at 0, which isValid accepts.
		/// </summary>
		public AttributeLocation() : 
				base()
		{
		}
		
		public AttributeLocation(int page, int group, int att) : 
				base()
		{
			this._PageIndex = page;
			this._GroupIndex = group;
			this._AttIndex = att;
		}
		
		public virtual int getAttIndex()
		{
			return this._AttIndex;
		}
		
		public virtual void setAttIndex(int iValue)
		{
			this._AttIndex = iValue;
		}
		
		public virtual int getGroupIndex()
		{
			return this._GroupIndex;
		}
		
		public virtual void setGroupIndex(int iValue)
		{
			this._GroupIndex = iValue;
		}
		
		public virtual int getPageIndex()
		{
			return this._PageIndex;
		}
		
		public virtual void setPageIndex(int iValue)
		{
			this._PageIndex = iValue;
		}
		
		/// <summary>
		/// Returns false if any index is -1, e.g. (2, -1, 0); other negative values such as -2
		/// still pass.
		/// </summary>
		public virtual bool isValid()
		{
			if (((this._PageIndex == -1) 
						|| ((this._GroupIndex == -1) 
						|| (this._AttIndex == -1))))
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
