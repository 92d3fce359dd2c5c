// Stand-in for the CATJWS infrastructure library's Holder, which is outside this project and can't be had here.
namespace com.quavanex.catjwsinfra.catjwsitype
{
	
	
	public class Holder
	{
	}
}
