// Stand-in for the Heyes.GetOpt command-line parser that the program was built with; written
// here from the calls the code makes. It parses /x and -x switches for real.
using System;
using System.Collections;

namespace Heyes.Utilities { }
namespace Heyes { }

namespace Heyes.GetOpt
{
	/// <summary>
	/// Parses switches given as /x or -x. Options not named in SetOpts throw on Parse;
	/// everything that is not a switch, argv[0] included, stays in Args.
	/// </summary>
	public class GetOpt
	{
		private string[] args;
		private ArrayList opts = new ArrayList();
		private ArrayList defined = new ArrayList();
		public ArrayList Args = new ArrayList();

		public GetOpt(string[] args)
		{
			this.args = args;
		}

		public void SetOpts(string[] options)
		{
			opts.AddRange(options);
		}

		public void Parse()
		{
			Args.Clear();
			defined.Clear();
			for (int index = 0; index < args.Length; index++)
			{
				// argv[0], the program itself, is never a switch
				string arg = args[index];
				if (index > 0 && arg.Length > 1 && (arg[0] == '/' || arg[0] == '-'))
				{
					string name = arg.Substring(1);
					if (opts.Contains(name) == false)
					{
						throw new ArgumentException("Invalid option: " + arg);
					}
					defined.Add(name);
				}
				else
				{
					Args.Add(arg);
				}
			}
		}

		public bool IsDefined(string option)
		{
			return defined.Contains(option);
		}
	}
}
