/*
 * Holds one CNC command with its code, length, tolerance and dimension from start or end, and
 * tells listeners whenever one of these values is set through its properties.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;

        private double commandLength;

        private double dimensionFromStartEnd;

        private double commandTolerance;

        private string commandCode = "";

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged event fires while the object
        /// is built.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        /// <summary>
        /// Each setter stores the value, then raises PropertyChanged even if the value is
        /// unchanged.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional call skips raising when nobody subscribed; CallerMemberName fills
        /// in the calling property, e.g. "CommandLength".
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
