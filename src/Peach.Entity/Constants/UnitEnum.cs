namespace Peach.Entity.Constants
{
    /// <summary>
    /// For <see cref="System.Collections.Generic.Dictionary{TKey,TValue}"/> (<see cref="WeightUnit"/>, <see cref="WeightUnitAbbr"/>)
    /// </summary>
    public enum WeightUnit
    {
        Pound,
        KiloGram
    }
    /// <summary>
    /// Same order as WeightUnit: Lb pairs with Pound, Kg with KiloGram.
    /// </summary>
    public enum WeightUnitAbbr
    {
        Lb,
        Kg
    }

    /// <summary>
    /// For <see cref="System.Collections.Generic.Dictionary{TKey,TValue}"/> (<see cref="VolumeUnit"/>, <see cref="VolumeUnitAbbr"/>)
    /// </summary>
    public enum VolumeUnit
    {
        Inch,
        Centimeter
    }
    /// <summary>
    /// Same order as VolumeUnit: In pairs with Inch, Cm with Centimeter.
    /// </summary>
    public enum VolumeUnitAbbr
    {
        In,
        Cm
    }
}
