/*
 * Enum naming the stages of an automatic run, declared in process order from Start through water,
 * mixing, transport and the two washes to End.
 */
using System.Net.Sockets;
using LineDevice;
using LineData.Models;
using LineData;
using LineCore.Domain;
using LineCore.Infrastructure;
using LineUtil;
using LineCore.MealStates;

namespace LineCore
{
    public enum AutoStep
    {
        Start,
        Water,
        Charge,
        Mix,
        Transport,
        WashTank,
        WashPipe,
        End
    }
}
