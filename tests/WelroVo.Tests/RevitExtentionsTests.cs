/*
 * Covers several helpers: failure preprocessing by CantReplaceWarningSwallower, group-field
 * translation, the special parameter entries, a row sorter and two ToString formats. Each test
 * captures console output in a StringWriter, so the rollback message can be checked. Dispose
 * restores the console and sets Localization.Language back to en, because both are process-wide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using WelroVo.Revit.Extentions.Calculate.Heating;
using WelroVo.Revit.Extentions.Common.Controls;
using WelroVo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using WelroVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using WelroVo.Revit.Extentions.Forms;
using Xunit;

namespace WelroVo.Tests
{
    public class RevitExtentionsTests : IDisposable
    {
        private readonly StringWriter _console = new();
        private readonly TextWriter _originalConsole = Console.Out;

        public RevitExtentionsTests() => Console.SetOut(_console);

        public void Dispose()
        {
            Console.SetOut(_originalConsole);
            Localization.Language = "en";
        }

        private static FailureProcessingResult Preprocess(params FailureMessageAccessor[] messages) =>
            new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(messages));

        /// <summary>
        /// A new random id, so it does not match the built-in failure checked below.
        /// </summary>
        private static readonly FailureDefinitionId OtherFailure = new(Guid.NewGuid());

        [Fact]
        public void ThreeTriedResolutionsRollBackWithADialog()
        {
            // One message lists three resolution types and another lists none. Together they make
            // preprocessing roll back and write the message to the console.
            var tried = new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default,
                FailureResolutionType.DeleteElements, FailureResolutionType.FixElements);

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(new FailureMessageAccessor(OtherFailure), tried));
            Assert.Contains("Cannot resolve failures", _console.ToString());
        }

        [Fact]
        public void CannotMakeTypeRollsBackWithoutADialog()
        {
            // This built-in failure rolls back with only two resolution types and writes nothing
            // to the console.
            var failure = new FailureMessageAccessor(new FailureDefinitionId(BuiltInFailures.FamilyFailures.CannotMakeTypeCB.Guid),
                FailureResolutionType.Default, FailureResolutionType.DeleteElements);

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(failure));
            Assert.Empty(_console.ToString());
        }

        [Fact]
        public void OtherFailuresContinue()
        {
            // An ordinary failure with a single resolution type lets processing continue silently.
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default)));
            Assert.Empty(_console.ToString());
        }

        [Fact]
        public void GroupFieldsAreTranslatedOnlyOutsideEnglish()
        {
            string[] fields = { "Identity Data", "Other", "Graphics", "Dimensions" };
            // In English every field comes back unchanged. Under ru the first three are translated
            // and Dimensions stays as it is.
            Assert.Equal(fields, fields.Select(ListViewFieldsTranslation.TranslateGroupField));

            Localization.Language = "ru";
            Assert.Equal(new[] { "Идентификация", "Прочее", "Графика", "Dimensions" }, fields.Select(ListViewFieldsTranslation.TranslateGroupField));
        }

        [Fact]
        public void SpecialParameterEntriesCarryTheirUidsAndCurrentCaptions()
        {
            // Captions are read when each entry is built, so the two entries built under ru keep
            // ru captions after the language switches back.
            Localization.Language = "ru";
            var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Localization.Language = "en";
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();

            Assert.True(byConfiguration.Uid.IsByConfigParam());
            Assert.Equal("<Выберите предопределённую конфигурацию с параметром>", byConfiguration.Name);
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal("Номер метки сортировки", sortMark.Name);
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.Equal("<Create New Shared Parameter>", createShared.Name);
            // The lowercased uid no longer matches, so the check is case-sensitive; a uid also
            // does not match another kind's check.
            Assert.False(createShared.Uid.ToLowerInvariant().IsCreateSharedParamGuid());
            Assert.False(byConfiguration.Uid.IsCalculatedSortMarkParamGuid());
        }

        [Fact]
        public void SorterOrdersRowsByDefaultIndex()
        {
            // The third constructor argument is the default index (2, 3, 1), and sorting by it
            // orders the rows a, b, c.
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new(new ListViewItem("b"), 0, 2, true),
                new(new ListViewItem("c"), 1, 3, false),
                new(new ListViewItem("a"), 2, 1, true)
            };

            rows.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "a", "b", "c" }, rows.Select(row => row.clone.Text));
        }

        [Fact]
        public void InfoItemsWriteTheirFields()
        {
            FamilySymbol symbol = new Document().Add(new FamilySymbol());

            // The new document gives the symbol id 1. SortMarkViewItem fields that are never set
            // print as nothing after their labels.
            Assert.Equal("symbolId=1;Power=1500;Length=0.5", new RadiatorSymbolInfo(symbol, 1500, 0.5).ToString());
            Assert.Equal("CurrentMark : A1, New Mark : , Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : 7",
                new SortMarkViewItem { CurrentMark = "A1", SortMarkId = "3", LastCalculatedSortMarkId = "7" }.ToString());
        }
    }
}
