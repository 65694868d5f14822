/*
 * Declares a callback that receives one integer id and returns nothing.
 */
namespace PellaRel.Platform
{
    public delegate void AddElementHandler(int id);
}
