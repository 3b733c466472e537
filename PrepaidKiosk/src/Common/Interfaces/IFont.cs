/*
 * Seven float font sizes, named in steps from AbsurdlyLarge down to Micro.
 */
namespace PrepaidKiosk.Common.Interfaces
{
    public interface IFont
    {
        float AbsurdlyLarge { get; }

        float ExtraLarge { get; }

        float Large { get; }

        float Medium { get; }

        float Small { get; }

        float Mini { get; }

        float Micro { get; }
    }
}
