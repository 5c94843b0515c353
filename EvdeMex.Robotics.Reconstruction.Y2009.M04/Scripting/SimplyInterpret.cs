/*
 * Keeps one Lua interpreter per name in a static table, reached through a lazily created
 * singleton. Load builds an interpreter, binds the Lua function names to SimplyMovableElement
 * methods, runs the script source and stores the interpreter under its name. CallEntryPoint later
 * calls that interpreter's global main with the elapsed time.
 */
using System.Collections;
using System;
using NLua;
using System.IO;
using System.Reflection;

namespace EvdeMex.Robotics.Reconstruction.Scripting
{
	class LuaScriptHost
	{
		static Hashtable _interpreters = new Hashtable();
		Lua _lua;
		
		private static LuaScriptHost _instance = null;
		
		public static LuaScriptHost GetSingleton()
		{
			if ( _instance == null )
			{
				_instance = new LuaScriptHost();
			}
			return _instance;
		}
		
		public void Load( String filename )
		{
			Load( filename, filename, null );
		}
		
		public void Load( string name, string filename, Assembly assembly )
		{	
			// A name that is already present returns at once, so loading again under the same name
			// keeps the first interpreter and ignores the new source.
			if ( _interpreters.ContainsKey( name ) )
			{
				return;
			}
			
			_lua = new Lua();

			Type t = typeof( SimplyMovableElement);
			_lua.RegisterFunction("forward_meters", this, t.GetMethod("ForwardMeters"));
			_lua.RegisterFunction("forward_seconds", this, t.GetMethod("ForwardSeconds"));
			_lua.RegisterFunction("forward_to", this, t.GetMethod("ForwardTo"));
            _lua.RegisterFunction("iforward_to", this, t.GetMethod("InverseForwardTo"));
			_lua.RegisterFunction("beginTasks", this, t.GetMethod("BeginTasks"));
			_lua.RegisterFunction("endTasks", this, t.GetMethod("EndTasks"));
			_lua.RegisterFunction("wait", this, t.GetMethod("Wait"));
			_lua.RegisterFunction("turn", this, t.GetMethod("Turn"));
			_lua.RegisterFunction("turn_seconds", this, t.GetMethod("TurnSeconds"));
			_lua.RegisterFunction("turn_seconds", this, t.GetMethod("TurnSeconds"));
			_lua.RegisterFunction("set_linear_speed", this, t.GetMethod("SetLinearSpeed"));
			_lua.RegisterFunction("change_material", this, t.GetMethod("ChangeMaterial"));
			_lua.RegisterFunction("change_ambient", this, t.GetMethod("ChangeAmbient"));
			_lua.RegisterFunction("change_diffuse", this, t.GetMethod("ChangeDiffuse"));
			_lua.RegisterFunction("change_specular", this, t.GetMethod("ChangeSpecular"));
			_lua.RegisterFunction("exit", this, t.GetMethod("Exit" ) );
			
			// A name ending in .lua is read from disk, or, if no such file exists and an assembly
			// is given, from that assembly's manifest resource of the same name. Any other string
			// is run directly as Lua source text.
			if ( filename.EndsWith(".lua") )
			{
				if (!File.Exists(filename))
				{
					if ( assembly != null )
					{
						Stream s = assembly.GetManifestResourceStream(filename);
	    				
						StreamReader sr = new StreamReader(s);
						String fileString = sr.ReadToEnd();
				
						_lua.DoString(fileString);
					}
				}
				else
				{
					_lua.DoFile( filename );
				}
			}
			else
			{
				_lua.DoString( filename );	
			}

			// The interpreter is stored even when a missing .lua file had no assembly to fall back
			// on, in which case no script ran.
			_interpreters.Add( name, _lua );
		}
		
		public void CallEntryPoint( string interpret, float elapsed )
		{
			if (!_interpreters.ContainsKey(interpret))
			{
				Console.WriteLine("!!! Interpret " + interpret + " not found");
				return;
			}
			
			// main receives the elapsed time as its only argument.
			Object[] param = new Object[1];
            param[0] = elapsed;
            ((Lua)_interpreters[interpret]).GetFunction("main").Call(param);
		}
	}
}
