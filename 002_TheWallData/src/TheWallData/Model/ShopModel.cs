/*
 * Declares a callback that receives one flag saying whether a transaction succeeded.
 */
using UnityEngine;
using TheWallUtility;
using Json = ThirdParty.Json.LitJson;

namespace TheWallData.Model
{
    public  delegate void TransactionComplete(bool transactionSuccess);
}
