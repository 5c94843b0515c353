/*
 * Holds one script command name along with its numeric and string parameters.
 */
using System.Collections.Generic;

namespace EvdeMex.Robotics.Reconstruction.Scripting
{
	class ScriptCommand
	{
		public string command;
		
		public List<float> fparams;
		
		public List<string> strparams;
		
		public ScriptCommand()
		{
			fparams = new List<float>();
			strparams = new List<string>();
		}
		
		/// <summary>
		/// Shares the source's parameter lists rather than copying them, so edits through either
		/// instance show in both.
		/// </summary>
		public ScriptCommand( ScriptCommand inst )
		{
			fparams = inst.fparams;
			strparams = inst.strparams;
			command = inst.command;
		}
	}
}
