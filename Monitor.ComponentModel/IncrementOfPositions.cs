namespace Monitor.ComponentModel;

/// <summary>Autonumber point.</summary>
public enum IncrementOfPositions
{
    /// <summary>Singulars.</summary>
    [Translation(81924)]
    Singulars,
    /// <summary>Tens.</summary>
    [Translation(81925)]
    Tens,
    /// <summary>Hundreds.</summary>
    [Translation(81926)]
    Hundreds
}
