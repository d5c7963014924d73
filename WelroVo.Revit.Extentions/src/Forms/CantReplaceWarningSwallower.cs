/*
 * Revit failure preprocessor that checks a transaction's failure messages in order and rolls the
 * whole transaction back on the first one tried three or more times or identified as
 * CannotMakeTypeCB.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelroVo.Revit.Extentions.Forms {
    public class CantReplaceWarningSwallower:IFailuresPreprocessor {
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
            IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failureMessageAccessor in failureMessages) {
                int attemptsCount = failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count;
                // The attempt check comes first, so a CannotMakeTypeCB message already tried three
                // times still shows the dialog.
                if (attemptsCount >= 3) {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                FailureDefinitionId id = failureMessageAccessor.GetFailureDefinitionId();
                // Rolls back with no dialog.
                if (id == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached only when no message matched, including an empty list.
            return FailureProcessingResult.Continue;
        }

    }
}
