// Does the engine's part for the two scripts: sets the screen and the mouse, starts the scripts as the
// scene would, then runs three frames of the dialog. Arguments: [width height [mouseX mouseY [rotate]]]
using UnityEngine;

Screen.width = args.Length > 1 ? int.Parse(args[0]) : GlobalData.BaseWidth;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : GlobalData.BaseHeight;
if (args.Length > 3)
{
    Input.mousePosition = new Vector3(float.Parse(args[2]), float.Parse(args[3]), 0);
}
var dialog = new ADel { isRotation = args.Length > 4 && args[4] == "rotate" };

new LoadIntro().SendMessage("Start");
dialog.SendMessage("Start");
for (int frame = 1; frame <= 3; frame++)
{
    System.Console.WriteLine($"frame {frame}");
    dialog.SendMessage("Update");
    dialog.SendMessage("OnGUI");
}
