/*
 * Defines a plyBlox action block that sets the cursor texture, hotspot and cursor mode through
 * Unity's Cursor.SetCursor. Created marks the block invalid and logs an error when no texture is
 * assigned; Run evaluates the hotspot block each time it runs and then applies the cursor.
 */
using UnityEngine;
using UnityEngine.UI;
using plyBloxKit;

namespace marchOfTheEntsBlox
{
	[plyBlockAttribute("-MotE Blox-", "Render Settings", "Set Cursor Image", BlockType.Action, Order = 1, Description = "Set the Cursor image and Hotspot offset inside the Player Settings.")]
	public class SetCursor : plyBlock 
	{
		[plyBlockField("Texture2D [Cursor]", ShowName = false, ShowValue = false, EmptyValueName = "Texture2D Cursor", SubName = "Value - Cursor", Description = "The texture to use for the cursor or null to set the default cursor. Note that a texture needs to be imported with ReadWrite enabled in the texture importer or using the -Cursor- defaults in order to be used as a cursor.")]
		public Texture2D cursorTexture;
		
		[plyBlockField("Cursor Mode", ShowName = false, ShowValue = false, EmptyValueName = "", Description = "Allow this cursor to render as a hardware cursor on supported platforms, or force software cursor.")]
		public CursorMode cursorMode;

		[plyBlockField("Set [Cursor] with Hotspot", ShowName = true, ShowValue = true, EmptyValueName = "Vector2", DefaultObject = typeof(Vector2_Value), SubName = "Value - Vector2", Description = "The Hotspot offset from the top left of the texture to use as the target point. Must be within the bounds of the cursor. Value is in X and Y.")]
		public Vector2_Value hotSpot;

		public override void Created ()
		{
			// Validity rests only on the texture; hotSpot and cursorMode are not checked here.
			blockIsValid = cursorTexture != null;
			
			if(!blockIsValid)
				Log(LogType.Error, "A value must be set for the cursor image");
		}
		
		public override void Initialise ()
		{
			//nothing to initialise for this block type
		}
		
		public override BlockReturn Run (BlockReturn param)
		{
			// Evaluated on every run, so a hotspot driven by other blocks picks up its current
			// value.
			Vector2 cHotspot = hotSpot.RunAndGetVector2();
			
			// cursorMode chooses hardware rendering where supported or forces a software cursor.
			Cursor.SetCursor(cursorTexture, cHotspot, cursorMode);
			
			return BlockReturn.OK;
		}
		
	}
}
