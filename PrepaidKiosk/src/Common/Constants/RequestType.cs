/*
 * The two request kinds the code names: Get and Post.
 */
namespace PrepaidKiosk.Common.Constants
{
    public enum RequestType
    {
        Get,
        Post
    }
}
