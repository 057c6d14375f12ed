/*
 * Defines a client-side command with one formula-valued target cell, plus an attribute that turns
 * resource keys into display names. The command reports its target cell to property search under
 * the localized label, and yields generation info for the referenced cell.
 */
using GrapeCity.Forguncy.Commands;
using GrapeCity.Forguncy.Plugin;
using SmartPhoneCommand.Properties;
using System.Collections.Generic;
using System.ComponentModel;

namespace SmartPhoneCommand
{

    [Icon("pack://application:,,,/SmartPhoneCommand;component/Resources/Icon.png")]
    public class SmartPhoneCommand : Command,IPropertySearchable,IForceGenerateCell
    {

        [FormulaProperty(true)]
        [ResourcesDisplayName(nameof(Resources.SmartPhoneCommand_TargetCell))]
        public object TargetCell { get; set; }


        public override string ToString()
        {
            return Resources.SmartPhoneCommand_DisplayName;
        }

        public override CommandScope GetCommandScope()
        {
            return CommandScope.Client;
        }

        public IEnumerable<FindResultItem> EnumSearchableProperty(LocationIndicator location)
        {
            yield return new FindResultItem
            {
                Location = location.AppendProperty(Resources.ResourceManager.GetString(nameof(Resources.SmartPhoneCommand_TargetCell))),
                Value = TargetCell?.ToString()
            };            
        }

        public IEnumerable<GenerateCellInfo> GetForceGenerateCells()
        {
            // Literal or non-reference values yield nothing; only a formula reference object can
            // supply cell info, and a null result is skipped.
            if (TargetCell is IFormulaReferObject formulaReferObject)
            {
                var cell = formulaReferObject.GetGenerateCellInfo();
                if (cell!=null)
                {
                    yield return cell;
                }
            }
        }
    }

    public class ResourcesDisplayNameAttribute : DisplayNameAttribute
    {
        public ResourcesDisplayNameAttribute(string resourceKey) : base(resourceKey)
        {

        }

        /// <summary>
        /// The base stores the constructor's key, so each read resolves it through the resource
        /// manager; an unknown key gives null.
        /// </summary>
        public override string DisplayName => Resources.ResourceManager.GetString(base.DisplayName);
    }
}
