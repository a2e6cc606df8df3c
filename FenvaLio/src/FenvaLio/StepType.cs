namespace FenvaLio {
    /// <summary>
    ///     Defines the step types.
    /// </summary>
    public enum StepType {
        /// <summary>
        /// Numeric values are fixed explicitly and must stay stable.
        /// </summary>
        Task = 0,
        Summary = 1,
        Idd = 2,
        Edd = 3,
        Sms = 4,
        Milestone =5
    }
}
