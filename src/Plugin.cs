/*
 * Queues two asset loads for the h3vr.otherloader loader from the plugin's resources directory and
 * runs them during Stratum's runtime stage.
 */
using System.Collections;
using BepInEx;
using BepInEx.Configuration;
using Stratum;
using Stratum.Jobs;
using UnityEngine;
using Logger = BepInEx.Logging.Logger;
namespace galvolio.BB_Astra_Handguns
{
    [BepInPlugin("galvolio.BB_Astra_Handguns", "BB_Astra_Handguns", "1.0.0")]
    [BepInDependency("h3vr.stratum", "0.2.4")]
    [BepInDependency("h3vr.otherloader", "3.0.0")]
    public sealed class Plugin : StratumPlugin
    {
        public override void OnSetup(IStageContext<Empty> ctx)
        {
        }

        public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx)
        {
            var pipeline = new AssetPipeline<IEnumerator>(Directories.Resources);
            // The core item data is added before the late item data, so the late entry follows it
            // in the pipeline.
            AddItemData(pipeline);
            AddLateItemData(pipeline);
            // BuildSequential yields a function, and calling it with the stage and logger produces
            // the coroutine the runtime stage steps through.
            return pipeline.BuildSequential()(ctx.Stage, Logger);
        }

        internal void AddItemData(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset("h3vr.otherloader", "item_data", "a300-core");
        }

        internal void AddLateItemData(AssetPipeline<IEnumerator> pipeline)
        {
            pipeline.AddAsset("h3vr.otherloader", "item_unordered_late", "late_a300-core");
        }
    }
}
