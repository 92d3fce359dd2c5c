// Stand-in for the CATJWS infrastructure library's IntHolder, which is outside this project and can't be had here.
namespace com.quavanex.catjwsinfra.catjwsitype
{
	
	
	public class IntHolder : Holder
	{
		public int value;
		
		public IntHolder() : 
				base()
		{
		}
		
		public virtual int getValue()
		{
			return this.value;
		}
	}
}
