/*
 * Holds one command together with a code string and three double measures. The five-argument
 * constructor writes the fields directly, so it raises no PropertyChanged. Each property setter
 * stores its value and then notifies listeners.
 */
using System.ComponentModel;

namespace TorteVia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// One machining command's settings, with properties that can be bound in the user interface;
    /// each setter raises PropertyChanged.
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;

        /// <summary>
        /// Starts as an empty string so that the parameterless constructor never leaves CommandCode
        /// null.
        /// </summary>
        private string commandCode = "";

        private double dimensionFromStartEnd;

        private double commandLength;

        private double commandTolerance;

        /// <summary>
        /// Leaves command at its type's default value and all three numbers at zero.
        /// </summary>
        public CncCommandInfo()
        { }
 
        public CncCommandInfo(CncCommand command, string commandCode, 
                              double dimensionFromStartEnd, double commandLength,
                              double commandTolerance )
        { 
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get { return command; }
            // The setters do not compare the new value with the old one, so assigning an equal
            // value still raises PropertyChanged.
            set { command = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command))); }
        }

        public string CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode))); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd))); }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance))); }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength))); }
        }

        /// <summary>
        /// Null until something subscribes, which is why every setter calls it with ?.Invoke.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
