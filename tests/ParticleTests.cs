/*
 * Tests of particle emitters, effectors and GSOGeoParticle containers. Emitters hold an ordered
 * list of effectors, and containers hold an ordered list of emitters, each changed by add,
 * insert-at, remove-at and remove-all calls. Clone, Copy and the copy constructor give copies that
 * later changes to the source do not reach. Out-of-range indexes and calls on disposed objects are
 * ignored or give defaults, except Clone, which throws. A container keeps what it was given after
 * the given wrappers are disposed.
 */
using ZalveTia.Data;
using Xunit;

namespace ZalveTia.Tests
{
    public class ParticleTests
    {
        [Fact]
        public void EmitterKeepsItsEffectorsInOrder()
        {
            using (var emitter = new GSOPointParticleEmitter())
            using (var move = new GSOMoveParticleEffector())
            using (var color = new GSOColorParticleEffector())
            using (var scale = new GSOScaleParticleEffector())
            {
                emitter.AddEffector(move);
                emitter.AddEffector(scale);
                // Inserting at 1 puts color between move and scale, giving move, color, scale.
                emitter.InsertEffectorAt(1, color);
                Assert.Equal(3, emitter.GetEffectorCount());
                Assert.IsType<GSOColorParticleEffector>(emitter.GetEffectorAt(1));

                // Removing index 0 shifts the rest down: color, then scale, so scale is now at
                // index 1.
                emitter.RemoveEffectorAt(0);
                Assert.IsType<GSOScaleParticleEffector>(emitter.GetEffectorAt(1));

                // Clearing the random color table leaves the effector list alone, so the count
                // stays 2.
                emitter.ClearRndColorTable();
                Assert.Equal(2, emitter.GetEffectorCount());
                emitter.RemoveAllEffectors();
                Assert.Equal(0, emitter.GetEffectorCount());
            }
        }

        [Fact]
        public void EmitterCopiesKeepShapeSettingsAndEffectors()
        {
            using (var box = new GSOBoxParticleEmitter())
            using (var rot = new GSORotParticleEffector())
            {
                box.Height = 2;
                box.EmitPerSec = 50;
                box.AddEffector(rot);
                // The clone is independent: setting box.Height to 7 afterwards leaves the clone at
                // 2, and the clone carries its own single effector.
                var clone = (GSOBoxParticleEmitter)box.Clone();
                box.Height = 7;
                Assert.Equal(2, clone.Height);
                Assert.Equal(50, clone.EmitPerSec);
                Assert.Equal(1, clone.GetEffectorCount());

                var ring = new GSORingParticleEmitter();
                var other = new GSORingParticleEmitter { OuterRadius = 9 };
                // Copy pulls the other emitter's settings into this one, and the copy constructor
                // does the same from an existing emitter.
                ring.Copy(other);
                Assert.Equal(9, ring.OuterRadius);
                Assert.Equal(9, new GSORingParticleEmitter(ring).OuterRadius);
                // Clone returns an object of the source's own class.
                Assert.IsType<GSOSphereParticleEmitter>(new GSOSphereParticleEmitter().Clone());
            }
        }

        [Fact]
        public void EffectorCopiesKeepTheirSettings()
        {
            var bounce = new GSODeflectorPlaneParticleEffector { Bounce = 0.5f, StartTime = 1, EndTime = 4 };
            var clone = (GSODeflectorPlaneParticleEffector)bounce.Clone();
            // Changing the source after cloning does not reach the clone, which keeps Bounce 0.5.
            bounce.Bounce = 0.9f;
            Assert.Equal(0.5f, clone.Bounce);
            Assert.Equal(4, clone.EndTime);

            var rot = new GSORotParticleEffector();
            rot.Copy(new GSORotParticleEffector { Rotation = 30 });
            Assert.Equal(30, rot.Rotation);
            Assert.IsType<GSOPathParticleEffector>(new GSOPathParticleEffector().Clone());
        }

        [Fact]
        public void MoveEffectorAccelerationSettersKeepTheOtherEnd()
        {
            var move = new GSOMoveParticleEffector();
            // SetAcceleration(2, 8) sets both ends. Each property then changes only its own end,
            // and the single-argument overload sets both ends to one value.
            move.SetAcceleration(2, 8);
            move.StartAcceleration = 3;
            Assert.Equal(8, move.EndAcceleration);
            move.EndAcceleration = 5;
            Assert.Equal(3, move.StartAcceleration);
            move.SetAcceleration(6);
            Assert.Equal(6, move.StartAcceleration);
            Assert.Equal(6, move.EndAcceleration);
        }

        [Fact]
        public void BorrowedEffectorRefusesDisposeAndBadIndexesAreIgnored()
        {
            using (var emitter = new GSORectParticleEmitter())
            using (var rot = new GSORotParticleEffector { Rotation = 45 })
            {
                emitter.AddEffector(rot);
                // GetEffectorAt hands out a borrowed wrapper, so disposing it leaves the effector
                // in the emitter and the original wrapper both reading 45.
                emitter.GetEffectorAt(0).Dispose();
                Assert.Equal(45, ((GSORotParticleEffector)emitter.GetEffectorAt(0)).Rotation);
                Assert.Equal(45, rot.Rotation);

                // Indexes outside 0 to count minus 1 give null rather than throwing.
                Assert.Null(emitter.GetEffectorAt(1));
                Assert.Null(emitter.GetEffectorAt(-1));
                // With one effector, insert at 5 and remove at 3 are ignored, and removing from
                // the random color table does not touch effectors, so the count stays 1.
                emitter.InsertEffectorAt(5, rot);
                emitter.RemoveEffectorAt(3);
                emitter.RemoveAtRndColorTable(0);
                Assert.Equal(1, emitter.GetEffectorCount());
            }
        }

        [Fact]
        public void DisposedEmitterGivesDefaultsAndRefusesClone()
        {
            var emitter = new GSOSphereParticleEmitter { MaxCount = 10, OuterRadius = 3, IsLumAdded = false };
            emitter.AddEffector(new GSOCentripParticleEffector());
            emitter.Dispose();
            // The second Dispose is a no-op. Afterwards setters and AddEffector are ignored, and
            // getters return defaults such as 0, empty strings, None and IsLumAdded true.
            emitter.Dispose();
            emitter.MaxCount = 20;
            emitter.AddEffector(new GSOCentripParticleEffector());
            Assert.Equal(0, emitter.MaxCount);
            Assert.Equal(0, emitter.OuterRadius);
            Assert.True(emitter.IsLumAdded);
            Assert.Equal(EnumBillboardType.None, emitter.BillboardType);
            Assert.Equal("", emitter.Name);
            Assert.Equal("", emitter.TexturePath);
            Assert.Equal(0, emitter.GetEffectorCount());
            Assert.Null(emitter.GetEffectorAt(0));
            Assert.Throws<System.ObjectDisposedException>(() => emitter.Clone());

            var live = new GSOPointParticleEmitter { InitCount = 4 };
            // Copying from a disposed emitter or from null changes nothing, so InitCount stays 4.
            live.Copy(emitter);
            live.Copy(null);
            Assert.Equal(4, live.InitCount);
        }

        [Fact]
        public void DisposedEffectorGivesDefaultsAndRefusesClone()
        {
            var scale = new GSOScaleParticleEffector { StartTime = 2 };
            scale.Dispose();
            // After disposal the effector ignores writes and reports defaults, and Copy from it
            // leaves the target's EndTime at 5.
            scale.Dispose();
            scale.StartTime = 3;
            scale.SetScale(2, 2);
            Assert.Equal(0, scale.StartTime);
            Assert.Equal("", scale.Name);
            Assert.Equal(EnumEffectorTimeType.FromBornSeconds, scale.EndTimeType);
            Assert.Throws<System.ObjectDisposedException>(() => scale.Clone());

            var live = new GSOScaleParticleEffector { EndTime = 5 };
            live.Copy(scale);
            Assert.Equal(5, live.EndTime);
        }

        [Fact]
        public void ParticleGeometryKeepsItsEmittersInOrder()
        {
            using (var particle = new GSOGeoParticle())
            using (var point = new GSOPointParticleEmitter())
            using (var ring = new GSORingParticleEmitter())
            using (var sphere = new GSOSphereParticleEmitter())
            {
                particle.AddEmitter(point);
                particle.AddEmitter(sphere);
                // Emitters follow the same ordering rules as effectors: inserting at 1 gives
                // point, ring, sphere.
                particle.InsertEmitterAt(1, ring);
                Assert.Equal(3, particle.GetEmitterCount());
                Assert.IsType<GSORingParticleEmitter>(particle.GetEmitterAt(1));

                // The clone keeps all three emitters after the source later loses one.
                var clone = (GSOGeoParticle)particle.Clone();
                particle.RemoveEmitterAt(0);
                Assert.IsType<GSOSphereParticleEmitter>(particle.GetEmitterAt(1));
                Assert.Equal(3, clone.GetEmitterCount());
                particle.RemoveAllEmitters();
                Assert.Equal(0, particle.GetEmitterCount());
                Assert.IsType<GSOGeoSpark>(new GSOGeoSpark().Clone());
            }
        }

        [Fact]
        public void ContainersKeepWhatTheyAreGivenWhenTheGivenWrappersAreGone()
        {
            using (var particle = new GSOGeoParticle())
            {
                using (var emitter = new GSOPointParticleEmitter { EmitPerSec = 40 })
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        // Each effector wrapper is disposed right after it is added, and so is the
                        // emitter wrapper after it is added to the particle.
                        using (var move = new GSOMoveParticleEffector { StartTime = i })
                        {
                            emitter.AddEffector(move);
                        }
                    }
                    particle.AddEmitter(emitter);
                }
                // Collecting and waiting for finalizers makes sure the discarded wrappers are
                // fully gone before the container is read.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                GSOParticleEmitter kept = particle.GetEmitterAt(0);
                Assert.Equal(40, kept.EmitPerSec);
                // The kept emitter still has EmitPerSec 40 and both effectors, with start times 1
                // and 2 in the order they were added.
                Assert.Equal(new[] { 1f, 2f }, new[] { kept.GetEffectorAt(0).StartTime, kept.GetEffectorAt(1).StartTime });
            }
        }

        [Fact]
        public void ParticleGeometryChecksIndexesAndIgnoresCallsOnceDisposed()
        {
            var particle = new GSOGeoParticle();
            var point = new GSOPointParticleEmitter();
            // On an empty list, inserting at 1 or at -1 is ignored, so only AddEmitter takes
            // effect, and removing at 1 is ignored too.
            particle.InsertEmitterAt(1, point);
            particle.InsertEmitterAt(-1, point);
            particle.AddEmitter(point);
            particle.RemoveEmitterAt(1);
            Assert.Equal(1, particle.GetEmitterCount());
            Assert.Null(particle.GetEmitterAt(1));
            Assert.Null(particle.GetEmitterAt(-1));

            // Once the particle is disposed, adding is ignored and reads report an empty list.
            particle.Dispose();
            particle.AddEmitter(point);
            particle.RemoveAllEmitters();
            Assert.Equal(0, particle.GetEmitterCount());
            Assert.Null(particle.GetEmitterAt(0));
        }
    }
}
