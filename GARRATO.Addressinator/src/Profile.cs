// Profile helpers of the business layer; the classes here name the namespace but use no member of it.
namespace GARRATO.Profile
{
}
