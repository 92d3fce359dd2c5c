/*
 * Wraps one PPRDisplayDefinition so it can be passed as a Holder and read or replaced through
 * getValue and setValue.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	
	
	public class PPRDisplayDefinitionHolder : Holder
	{
		/// <summary>
		/// Public, so it can also be set directly; it may be null.
		/// </summary>
		public PPRDisplayDefinition value;
		
		public PPRDisplayDefinitionHolder() : 
				base()
		{
		}
		
		public PPRDisplayDefinitionHolder(PPRDisplayDefinition iValue) : 
				base()
		{
			this.value = iValue;
		}
		
		public virtual PPRDisplayDefinition getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(PPRDisplayDefinition iValue)
		{
			this.value = iValue;
		}
	}
}
