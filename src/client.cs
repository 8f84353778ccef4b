/*
 * Receives numbers from the server by reference and prints each to the console.
 */
using System;
namespace clientremote
{
	public class client : MarshalByRefObject
	{
		public void OnNumberChanged(int number)
		{
			Console.WriteLine("Number: " + number);
		}
	}
}
