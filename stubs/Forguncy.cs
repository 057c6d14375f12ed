// Stand-in for the Forguncy designer's plugin SDK: only what the plug-in calls.
using System;
using System.Collections.Generic;

namespace GrapeCity.Forguncy.Commands
{
    public enum CommandScope { Client }

    public abstract class Command { public abstract CommandScope GetCommandScope(); }
}

namespace GrapeCity.Forguncy.Plugin
{
    public class IconAttribute(string _) : Attribute;

    public class FormulaPropertyAttribute(bool _) : Attribute;

    public class LocationIndicator(string path)
    {
        public LocationIndicator AppendProperty(string name) => new(path + "." + name);

        public override string ToString() => path;
    }

    public class FindResultItem { public LocationIndicator Location { get; set; } public string Value { get; set; } }

    public record GenerateCellInfo(string Cell);

    public interface IFormulaReferObject { GenerateCellInfo GetGenerateCellInfo(); }

    public interface IPropertySearchable { IEnumerable<FindResultItem> EnumSearchableProperty(LocationIndicator location); }

    public interface IForceGenerateCell { IEnumerable<GenerateCellInfo> GetForceGenerateCells(); }
}
