//	Objet			:	Point d'entree du programme d'acquisition


using System;
using System.Windows.Forms;

namespace MegamicrosACQ1024
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Principale());
		}
	}
}
