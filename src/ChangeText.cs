/*
 * Declares a callback type that receives a single integer value.
 */
namespace CPS_NoneDisplay
{
public delegate void ChangeTextHandler(int str );
}
