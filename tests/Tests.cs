/*
 * Checks the command's name and client scope, and TargetCell's display name. Also checks how a
 * target is reported to search, and that a cell is forced to generate only from a formula
 * reference yielding one.
 */
#:package xunit.v3@3.2.2
#:project ../src/SmartPhoneCommand.csproj
#:property PublishAot=false
using System.ComponentModel;
using GrapeCity.Forguncy.Commands;
using GrapeCity.Forguncy.Plugin;
using Xunit;

public class SmartPhoneCommandTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets a fresh command.
    /// </summary>
    readonly SmartPhoneCommand.SmartPhoneCommand command = new();

    [Fact]
    public void Listing()
    {
        Assert.Equal("Smart Phone", command.ToString());
        Assert.Equal(CommandScope.Client, command.GetCommandScope());
    }

    [Fact]
    public void PropertyGrid() =>
        Assert.Equal("Target Cell", TypeDescriptor.GetProperties(command)["TargetCell"]!.DisplayName);

    /// <summary>
    /// A null target still gives one search item, with a null value.
    /// </summary>
    [Theory, InlineData(5, "5"), InlineData(null, null)]
    public void Search(object? target, string? text)
    {
        command.TargetCell = target;
        var item = Assert.Single(command.EnumSearchableProperty(new LocationIndicator("P")));
        Assert.Equal("P.Target Cell", item.Location.ToString());
        Assert.Equal(text, item.Value);
    }

    [Fact]
    public void CellsToGenerate()
    {
        var cell = new GenerateCellInfo("A1");
        command.TargetCell = new Ref(cell);
        Assert.Same(cell, Assert.Single(command.GetForceGenerateCells()));
        // A reference yielding no cell, plain text shaped like a cell address, and null must all
        // give no cells.
        foreach (var other in new object?[] { new Ref(null), "A1", null })
        {
            command.TargetCell = other;
            Assert.Empty(command.GetForceGenerateCells());
        }
    }

    record Ref(GenerateCellInfo? Cell) : IFormulaReferObject
    {
        public GenerateCellInfo? GetGenerateCellInfo() => Cell;
    }
}
