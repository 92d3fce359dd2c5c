/*
 * Wraps an array of PPRDisplayDefinition so it can be passed as a Holder and read or replaced
 * through getValue and setValue.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using com.quavanex.catjwsinfra.catjwsitype;
	
	
	public class PPRDisplayDefinitionArrayHolder : Holder
	{
		/// <summary>
		/// Public, so it can also be set directly; the array is stored by reference.
		/// </summary>
		public PPRDisplayDefinition[] value;
		
		public PPRDisplayDefinitionArrayHolder() : 
				base()
		{
		}
		
		public PPRDisplayDefinitionArrayHolder(PPRDisplayDefinition[] iValue) : 
				base()
		{
			this.value = iValue;
		}
		
		public virtual PPRDisplayDefinition[] getValue()
		{
			return this.value;
		}
		
		public virtual void setValue(PPRDisplayDefinition[] iValue)
		{
			this.value = iValue;
		}
	}
}
