// Stand-in for the BDOLib library, holding only the type that NewKpoInputData names.
namespace BDOLib.Lib
{
    /// <summary>
    /// The kind of file attached to a waste-transfer card.
    /// </summary>
    public enum BdoFileType
    {
    }
}
