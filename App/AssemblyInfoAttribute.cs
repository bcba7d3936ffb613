/*
 * Defines an internal attribute whose constructor takes a single string argument.
 */
using System;

namespace App
{	
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(String str)
		{
		}
	}
}
