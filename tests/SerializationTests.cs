/*
 * Checks that values survive a round trip through FastBinarySerializer: each case turns an object
 * into bytes, reads it back as the same type, and compares fields. The cases cover a batch of
 * rebars with nested hooks, geometry, variant properties and nullable fields, and reply types
 * whose error may be set alone.
 */
using System.Collections.Generic;
using brarerio;
using brarerio.model.cad;
using elbenor.rpc4;
using Xunit;

public class SerializationTests
{
    /// <summary>
    /// Writes the value to bytes and reads them back with the same type argument, so the assertions
    /// only see what the bytes carried.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        return FastBinarySerializer<T>.FromBytes(FastBinarySerializer<T>.ToBytes(value));
    }

    [Fact]
    public void BatchOfRebarsComesBackWithTheSameValues()
    {
        var rebar = new Rebar { id = 7, rev_id = 3, mark = "A", material_id = 5, hook_bend_diameter = null, start_hook = new Hook { length = 0.25, direction = HookDirection.kRight } };
        rebar.geometry.polyline.Add(new brarerio.model.geometry.Point3d { x = 1, y = 2, z = 3 });
        rebar.properties["n"] = new Variant { value_int32 = 42 };
        rebar.properties["blob"] = new Variant { value_blob = new System.ArraySegment<byte>(new byte[] { 1, 2 }) };
        var batch = new Batch<Rebar>();
        batch.data.Add(rebar);
        batch.data.Add(new Rebar { mark = "B", diff_state = DifferenceScheduleState.kAdded });

        var back = RoundTrip(batch);

        Assert.Equal(2, back.data.Count);
        var a = back.data[0];
        // Boxing into object arrays lets ints, a string and a null nullable compare in one
        // assertion, and hook_bend_diameter was set to null and must stay null.
        Assert.Equal(new object[] { 7, 3, "A", 5, null }, new object[] { a.id, a.rev_id, a.mark, a.material_id, a.hook_bend_diameter });
        Assert.Equal(HookDirection.kRight, a.start_hook.direction);
        Assert.Equal(0.25, a.start_hook.length);
        Assert.Null(a.end_hook);
        Assert.Equal(3, a.geometry.polyline[0].z);
        Assert.Equal(42, a.properties["n"].value_int32);
        Assert.Null(a.properties["n"].value_string);
        Assert.Equal(new byte[] { 1, 2 }, a.properties["blob"].value_blob);
        // The test expects a variant whose blob was never set to come back with a default segment,
        // whose Array is null.
        Assert.Null(a.properties["n"].value_blob.Array);
        Assert.Equal(DifferenceScheduleState.kAdded, back.data[1].diff_state);
        // The first rebar never set diff_state, so it is expected to stay null while the second
        // keeps kAdded.
        Assert.Null(a.diff_state);
    }

    [Fact]
    public void GenericReplyCarriesItsErrorOrNone()
    {
        Assert.Null(RoundTrip(new GenericReply()).error);
        Assert.Equal("failed", RoundTrip(new GenericReply { error = "failed" }).error);
        // A derived reply keeps the base's field beside its own.
        var reply = RoundTrip(new MaterialRef { id = 4, uid = "u", error = "e" });
        Assert.Equal(new object[] { 4, "u", "e" }, new object[] { reply.id, reply.uid, reply.error });
        // A reference reply that carries only its error keeps an empty uid.
        Assert.Equal(new[] { "", "", "", "" }, new[] { RoundTrip(new MaterialRef { error = "e" }).uid, RoundTrip(new FabricTypeRef { error = "e" }).uid, RoundTrip(new SheetRef { error = "e" }).uid, RoundTrip(new RevisionRef { error = "e" }).uid });
    }
}
