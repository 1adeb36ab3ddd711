/*
 * Declares the Add_Sundry_Job class, whose body has no members.
 */
using System.Windows.Forms;
using WELTETOR.OBJECT;

namespace WELTETOR.DB
{
    class Add_Sundry_Job
    {
    }
}
