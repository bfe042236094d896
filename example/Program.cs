// Starts the game as Unity would: loads "PlayScreen", then runs one command a line from standard
// input and prints what each caused.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Host host = new Host();
		Console.Write( host.Execute( "load PlayScreen" ) );
		string line;
		while( !Engine.QuitRequested && ( line = Console.ReadLine() ) != null && line.Trim() != "quit" )
			Console.Write( host.Execute( line ) );
	}
}
