// Does Revit's part for the Smart Floors command: makes the stand-in application and command data,
// runs the command's Execute and prints the Result, and the message when the command sets one.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorteVia.Revit.SmartFloors.ExternalCommands;

var message = "";
IExternalCommand command = new ExternalCommandVoidSpacingDataConfiguration();
var result = command.Execute(new ExternalCommandData { Application = new UIApplication() }, ref message, new ElementSet());
Console.WriteLine(message == "" ? $"{result}" : $"{result}: {message}");
