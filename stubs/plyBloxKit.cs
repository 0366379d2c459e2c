// A plain stand-in for the plyBlox visual-scripting kit: what SetCursor.cs calls.
using System;
using UnityEngine;

namespace plyBloxKit
{
	public enum BlockType { Action }
	public enum BlockReturn { OK }

	// The attributes carry the kit editor's captions, which nothing reads here.
	public class plyBlockAttribute : Attribute
	{
		public int Order;
		public string Description;

		public plyBlockAttribute(string category, string group, string name, BlockType type) { }
	}

	public class plyBlockField : Attribute
	{
		public bool ShowName, ShowValue;
		public string EmptyValueName, SubName, Description;
		public Type DefaultObject;

		public plyBlockField(string name) { }
	}

	public class plyBlock
	{
		public bool blockIsValid = true;

		public virtual void Created() { }
		public virtual void Initialise() { }
		public virtual BlockReturn Run(BlockReturn param) { return BlockReturn.OK; }
		public void Log(LogType logType, string message) { Console.WriteLine($"{logType}: {message}"); }
	}

	public class Vector2_Value : plyBlock
	{
		public Vector2 value;

		public Vector2 RunAndGetVector2() { return value; }
	}
}
