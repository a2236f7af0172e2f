/*
 * Declares a page actor with no members; all behavior comes from HwpActor.
 */
using Hnc.Controls;
using HwpEngineWrapper;
using HncParameterSetModule;
using System.Windows;

namespace Hwp.Actor
{
    class PrevPageActor : HwpActor
    {
    }
}
