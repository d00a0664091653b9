namespace Welririx.CDR.Project
{
	using System;

    /// <summary>
    /// Generic Component for use by Core Product Classes.
    /// </summary>
    [Serializable]
    public class UnitOfMeasureCollection : UnitOfMeasureCollectionBase, IUnitOfMeasureCollection
    {
						/// <summary>
						/// Deserialization constructor; the base re-sets the table name, key column
						/// and default values after restoring state.
						/// </summary>
						public UnitOfMeasureCollection(System.Runtime.Serialization.SerializationInfo info, 
							System.Runtime.Serialization.StreamingContext context) : base(info, context)
						{
						}
						/// <summary>
						/// Default constructor; the base binds the collection to PROJUNITOFMEAS
						/// keyed on CODE.
						/// </summary>
						public UnitOfMeasureCollection():base()
						{
						}
	}
}
