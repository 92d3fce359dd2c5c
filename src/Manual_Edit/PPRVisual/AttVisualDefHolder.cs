/*
 * Wraps one AttVisualDef so it can be passed as a Holder and read or replaced through getValue and
 * setValue.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	
	
	public class AttVisualDefHolder : Holder
	{
		/// <summary>
		/// Public, so callers may also set it directly; it may be null.
		/// </summary>
		public AttVisualDef _Value;
		
		public AttVisualDefHolder() : 
				base()
		{
		}
		
		public AttVisualDefHolder(AttVisualDef iValue) : 
				base()
		{
			this._Value = iValue;
		}
		
		public virtual void setValue(AttVisualDef iValue)
		{
			this._Value = iValue;
		}
		
		public virtual AttVisualDef getValue()
		{
			return this._Value;
		}
	}
}
