/*
 * Loads a display definition from the XML file named by the first argument and prints its name. It
 * then prints each further argument's page, group and attribute indices, or "not found" when
 * getAttVisualDef returns null.
 */
namespace com.quavanex.pprgenericws.pprvisualdef
{
	using System;
	
	
	public class Program
	{
		public static void Main(string[] args)
		{
			PPRDisplayDefinition displayDef = PPRDisplayDefinition.readFromXMLFile(args[0]);
			Console.WriteLine(displayDef.getName());
			for (int i = 1; (i < args.Length); i++)
			{
				AttVisualDef attDef = displayDef.getAttVisualDef(args[i]);
				if ((attDef == null))
				{
					Console.WriteLine(args[i] + ": not found");
				}
				else
				{
					AttributeLocation location = attDef.getLocation();
					Console.WriteLine(args[i] + ": page " + location.getPageIndex() + ", group " + location.getGroupIndex() + ", attribute " + location.getAttIndex());
				}
			}
		}
	}
}
