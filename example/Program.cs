// Does Revit's part for the Smart Floors command: makes the stand-in application and command data,
// runs the command's Execute and prints the Result.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorteVia.Revit.SmartFloors.ExternalCommands;

var message = "";
IExternalCommand command = new ExternalCommandVoidSpacingDataConfiguration();
Console.WriteLine(command.Execute(new ExternalCommandData { Application = new UIApplication() }, ref message, new ElementSet()));
