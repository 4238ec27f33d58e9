/*
 * Console entry point that prints one fixed message and exits.
 */
using System;

namespace My_Object
{
	internal class MainClass
	{
		public static void Main ( string[] args)
		{
			Console.WriteLine ( " The objects were been compiled !");
		}
	}
}
