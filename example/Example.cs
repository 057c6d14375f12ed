/*
 * Runs the command with the first command-line argument as its target cell, wrapped as a formula
 * reference when it starts with '='. It then prints the command's name, scope, property display
 * name, searchable values and cells to generate.
 */
#:project ../src/SmartPhoneCommand.csproj
#:property PublishAot=false
using System.ComponentModel;
using GrapeCity.Forguncy.Plugin;

var command = new SmartPhoneCommand.SmartPhoneCommand();
var arg = args.FirstOrDefault();
// With no arguments, arg is null and the comparison is not true, so TargetCell becomes null.
command.TargetCell = arg?.StartsWith('=') == true ? new Formula(arg) : arg;
Console.WriteLine($"{command}, {command.GetCommandScope()}");
Console.WriteLine(TypeDescriptor.GetProperties(command)["TargetCell"]!.DisplayName);
foreach (var item in command.EnumSearchableProperty(new LocationIndicator("Page1")))
    Console.WriteLine($"{item.Location}: {item.Value}");
foreach (var cell in command.GetForceGenerateCells())
    Console.WriteLine(cell);

record Formula(string Text) : IFormulaReferObject
{
    /// <summary>
    /// Drops the leading '=', so "=A1" names cell A1.
    /// </summary>
    public GenerateCellInfo GetGenerateCellInfo() => new(Text[1..]);

    public override string ToString() => Text;
}
