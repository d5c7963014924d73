// Stand-in for Revit's failures API (see Elements.cs). A FailuresAccessor is made from the messages it holds.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
        ProceedWithCommit,
        WaitForUserInput
    }

    public enum FailureResolutionType
    {
        Default,
        DeleteElements,
        FixElements
    }

    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid) => Guid = guid;
        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId left, FailureDefinitionId right) => left?.Guid == right?.Guid;
        public static bool operator !=(FailureDefinitionId left, FailureDefinitionId right) => !(left == right);
        public override bool Equals(object obj) => obj is FailureDefinitionId other && other.Guid == Guid;
        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } = new(new Guid("5b0c2f8e-0d6a-4b47-9a35-3d8f0c6e21a4"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        /// <summary>Stand-in only: a message of that failure, with the resolutions already tried on it.</summary>
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _id = id;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        /// <summary>Stand-in only: an accessor holding the given messages.</summary>
        public FailuresAccessor(params FailureMessageAccessor[] messages) => _messages = messages;

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage) =>
            failureMessage.AttemptedResolutionTypes;
    }
}
