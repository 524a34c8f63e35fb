/*
 * One entry returned by ListGroup: a message group's number and its name.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("5058FBD2-2D9D-42a4-86B4-055FEABEC5C2")]
    public interface IIJPGroupInfo
    {
        string Name { get; }

        byte Number { get; }
    }
}
