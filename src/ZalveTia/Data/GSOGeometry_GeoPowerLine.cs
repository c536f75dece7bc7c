/*
 * Wraps native power line objects. These are a template that this code allocates and frees itself;
 * nodes that hold entities and take a node template; links that hold link lines, a style and a
 * link template; and the power line, which addresses nodes and links by index.
 * GSOPowerLineTemplate owns its native pointer directly, and Dispose(true) and Dispose(false) both
 * destroy and free it and reset the pointer to null. The geometry classes keep their pointer in
 * the GSOGeometry base instead. Their getters return fresh wrappers built with the clone flag
 * false, or null when native code returns nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using GSC;

namespace ZalveTia.Data
{
    public partial class GSOPowerLineTemplate : IDisposable
    {
        /// <summary>
        /// Reached from Dispose(true). It performs the same release as the false branch, through
        /// acgz.
        /// </summary>
        private void Dispose_impl()
        {
            unsafe
            {
                acgz();
            }
        }

        /// <summary>
        /// Allocates and constructs a native template that this object holds until Dispose runs.
        /// </summary>
        public unsafe GSOPowerLineTemplate()
        {
            m_pPowerLineTemplate = ((GSPowerLineTemplate*)Module1.@new((ulong)sizeof(GSPowerLineTemplate)))->Construct();
        }

        /// <summary>
        /// The copy owns its own native template.
        /// </summary>
        internal unsafe GSOPowerLineTemplate(GSOPowerLineTemplate template)
        {
            // A source that has already been disposed has a null pointer. In that case the copy
            // stays empty rather than calling Clone through null.
            if (template.m_pPowerLineTemplate != null)
            {
                // Calling the native Clone, rather than copying the pointer, is what lets Dispose
                // run on both objects without releasing the same memory twice.
                m_pPowerLineTemplate = template.m_pPowerLineTemplate->Clone();
            }
        }

        /// <summary>
        /// Destroys and frees the native template and forgets it, so a second release does nothing.
        /// </summary>
        private unsafe void acgz()
        {
            if (m_pPowerLineTemplate != null)
            {
                // Destruct runs before Module1.delete, so the native object's own cleanup happens
                // while its memory is still valid.
                m_pPowerLineTemplate->Destruct();
                Module1.delete(m_pPowerLineTemplate);
                m_pPowerLineTemplate = null;
            }
        }

        /// <summary>
        /// Goes through the copy constructor, so cloning a disposed template yields an empty one
        /// whose gscHandle is null.
        /// </summary>
        public GSOPowerLineTemplate Clone()
        {
            return new GSOPowerLineTemplate(this);
        }

        /// <summary>
        /// Null after disposal, or for a copy of a disposed template. SetNodeTemplate and
        /// SetLinkTemplate check it through gscHandle and do nothing when it is null.
        /// </summary>
        private unsafe protected GSPowerLineTemplate* m_pPowerLineTemplate = null;

        /// <summary>
        /// Exposes the raw pointer to the node and link template setters. After Dispose it returns
        /// null.
        /// </summary>
        internal unsafe GSPowerLineTemplate* gscHandle
        {
            get { return m_pPowerLineTemplate; }
        }

        /// <summary>
        /// Both branches end in acgz, so the native template is freed whether disposing is true or
        /// false.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose_impl();
            }
            else
            {
                acgz();
            }
        }

        /// <summary>
        /// Releases the native template, then tells the GC not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            System.GC.SuppressFinalize(this);
        }
    }

    public partial class GSOGeoLinkLine : GSOGeoEntity
    {
        /// <summary>
        /// Leaves the handle null.
        /// </summary>
        public GSOGeoLinkLine()
        {
        }

        /// <summary>
        /// Clone's copy path, with the clone flag set to true.
        /// </summary>
        internal unsafe GSOGeoLinkLine(GSOGeoLinkLine geometry)
            : this((GSC.GSGeoLinkLine*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts a native link line to GSGeoEntity*, giving it the inherited placement getters.
        /// </summary>
        internal unsafe GSOGeoLinkLine(GSC.GSGeoLinkLine* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoLinkLine(this);
        }
    }

    public partial class GSOGeoPowerLineNode : GSOGeoEntity
    {
        /// <summary>
        /// Returns the entity count straight from Module1.aaok. There is no check on m_pGeometry,
        /// so a native node must be attached.
        /// </summary>
        public int NodeEntityCount
        {
            get
            {
                unsafe
                {
                    return Module1.aaok((GSGeoPowerLineNode*)(m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Looks up by ID rather than by position. The result is typed as a plain GSOGeoEntity and
        /// is null when Module1.aaoj returns nothing.
        /// </summary>
        public GSOGeoEntity GetNodeEntityByID(int nID)
        {
            unsafe
            {
                GSGeoEntity* pEntity = Module1.aaoj((GSGeoPowerLineNode*)(m_pGeometry), nID);
                if (pEntity != null)
                    return new GSOGeoEntity(pEntity, false);
                return null;
            }
        }

        /// <summary>
        /// Looks up by position through Module1.aaoh, with the same plain GSOGeoEntity wrapper and
        /// null result.
        /// </summary>
        public GSOGeoEntity GetNodeEntity(int index)
        {
            unsafe
            {
                GSGeoEntity* pEntity = Module1.aaoh((GSGeoPowerLineNode*)(m_pGeometry), index);
                if (pEntity != null)
                    return new GSOGeoEntity(pEntity, false);
                return null;
            }
        }

        public void SetNodeTemplate(GSOPowerLineTemplate nodeTemplate)
        {
            unsafe
            {
                // All three checks must pass or the call does nothing. A disposed template fails
                // the last one, because its gscHandle is null.
                if (m_pGeometry != null && nodeTemplate != null && nodeTemplate.gscHandle != null)
                {
                    // The template pointer is reinterpreted as GSPowerLineNodeTemplate* with no
                    // type check, so the template passed must natively be a node template.
                    Module1.aaog((GSGeoPowerLineNode*)(m_pGeometry), (GSPowerLineNodeTemplate*)(nodeTemplate.gscHandle));
                }
            }
        }

        /// <summary>
        /// Allocates and constructs a native node and sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoPowerLineNode()
            : this(((GSC.GSGeoPowerLineNode*)Module1.@new((ulong)sizeof(GSC.GSGeoPowerLineNode)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoPowerLineNode(GSOGeoPowerLineNode geometry)
            : this((GSC.GSGeoPowerLineNode*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Needs a native node pointer, because the node methods cast m_pGeometry back to
        /// GSGeoPowerLineNode*.
        /// </summary>
        internal unsafe GSOGeoPowerLineNode(GSC.GSGeoPowerLineNode* pGeometry, bool bClone)
            : base((GSC.GSGeoEntity*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLineNode(this);
        }
    }

    public partial class GSOGeoPowerLineLink : GSOGeometry
    {
        /// <summary>
        /// Null and non-null writes go to two different native calls: Module1.aaob receives null,
        /// and Module1.aaoa receives the style handle.
        /// </summary>
        public GSOElecLineStyle3D LinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSElecLineStyle3D* pStyle = Module1.aaoc((GSGeoPowerLineLink*)(m_pGeometry));
                        if (pStyle != null)
                            return new GSOElecLineStyle3D(pStyle, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        if (value == null)
                        {
                            Module1.aaob((GSGeoPowerLineLink*)(m_pGeometry), null);
                        }
                        else
                        {
                            Module1.aaoa((GSGeoPowerLineLink*)(m_pGeometry), (GSElecLineStyle3D*)(value.gscHandle));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the link line count from Module1.aanz with no check on m_pGeometry, so a native
        /// link must be attached.
        /// </summary>
        public int LinkLineCount
        {
            get
            {
                unsafe
                {
                    return Module1.aanz((GSGeoPowerLineLink*)(m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Looks up by ID through Module1.aanx and returns null when nothing is returned.
        /// </summary>
        public GSOGeoLinkLine GetLinkLineByID(int nID)
        {
            unsafe
            {
                GSGeoLinkLine* pLine = Module1.aanx((GSGeoPowerLineLink*)(m_pGeometry), nID);
                if (pLine != null)
                    return new GSOGeoLinkLine(pLine, false);
                return null;
            }
        }

        /// <summary>
        /// Looks up by position through Module1.aanw. Each call returns a new GSOGeoLinkLine
        /// wrapper.
        /// </summary>
        public GSOGeoLinkLine GetLinkLine(int index)
        {
            unsafe
            {
                GSGeoLinkLine* pLine = Module1.aanw((GSGeoPowerLineLink*)(m_pGeometry), index);
                if (pLine != null)
                    return new GSOGeoLinkLine(pLine, false);
                return null;
            }
        }

        /// <summary>
        /// Uses the same three-part guard as SetNodeTemplate. The template is reinterpreted as
        /// GSPowerLineLinkTemplate*, so it must natively be a link template.
        /// </summary>
        public void SetLinkTemplate(GSOPowerLineTemplate linkTemplate)
        {
            unsafe
            {
                if (m_pGeometry != null && linkTemplate != null && linkTemplate.gscHandle != null)
                {
                    Module1.aanv((GSGeoPowerLineLink*)(m_pGeometry), (GSPowerLineLinkTemplate*)(linkTemplate.gscHandle));
                }
            }
        }

        /// <summary>
        /// Allocates and constructs a native link and sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoPowerLineLink()
            : this(((GSC.GSGeoPowerLineLink*)Module1.@new((ulong)sizeof(GSC.GSGeoPowerLineLink)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoPowerLineLink(GSOGeoPowerLineLink geometry)
            : this((GSC.GSGeoPowerLineLink*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts straight to GSGeometry*, because this class derives from GSOGeometry rather than
        /// GSOGeoEntity and so has no inherited placement getters.
        /// </summary>
        internal unsafe GSOGeoPowerLineLink(GSC.GSGeoPowerLineLink* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLineLink(this);
        }
    }

    public partial class GSOGeoPowerLine : GSOGeometry
    {
        /// <summary>
        /// Returns the node count from Module1.aant, or 0 without a native power line.
        /// </summary>
        public int NodeCount
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        return Module1.aant((GSGeoPowerLine*)(m_pGeometry));
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns the link count from Module1.aans, with the same 0 fallback.
        /// </summary>
        public int LinkCount
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        return Module1.aans((GSGeoPowerLine*)(m_pGeometry));
                    }
                    return 0;
                }
            }
        }

        /// <summary>
        /// Null goes to Module1.aanq and a style handle to Module1.aanp, the same split as
        /// GSOGeoPowerLineLink.LinkLineStyle.
        /// </summary>
        public GSOElecLineStyle3D LinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSElecLineStyle3D* pStyle = Module1.aanr((GSGeoPowerLine*)(m_pGeometry));
                        if (pStyle != null)
                            return new GSOElecLineStyle3D(pStyle, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        if (value == null)
                        {
                            Module1.aanq((GSGeoPowerLine*)(m_pGeometry), null);
                        }
                        else
                        {
                            Module1.aanp((GSGeoPowerLine*)(m_pGeometry), (GSElecLineStyle3D*)(value.gscHandle));
                        }
                    }
                }
            }
        }




        /// <summary>
        /// Handled the same way as LinkLineStyle, through Module1.aano, Module1.aann and
        /// Module1.aanm.
        /// </summary>
        public GSOElecLineStyle3D InnerLinkLineStyle
        {
            get
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        GSElecLineStyle3D* pStyle = Module1.aano((GSGeoPowerLine*)(m_pGeometry));
                        if (pStyle != null)
                            return new GSOElecLineStyle3D(pStyle, false);
                    }
                    return null;
                }
            }

            set
            {
                unsafe
                {
                    if (m_pGeometry != null)
                    {
                        if (value == null)
                        {
                            Module1.aann((GSGeoPowerLine*)(m_pGeometry), null);
                        }
                        else
                        {
                            Module1.aanm((GSGeoPowerLine*)(m_pGeometry), (GSElecLineStyle3D*)(value.gscHandle));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// pNode must be non-null, because its m_pGeometry is read in the guard. A node with no
        /// native object is skipped rather than added.
        /// </summary>
        public void AddNode(GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.m_pGeometry != null)
                {
                    Module1.aanl((GSGeoPowerLine*)(m_pGeometry), (GSGeoPowerLineNode*)(pNode.m_pGeometry));
                }
            }
        }

        /// <summary>
        /// The index goes unchecked to Module1.aank.
        /// </summary>
        public void RemoveNode(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    Module1.aank((GSGeoPowerLine*)(m_pGeometry), index);
                }
            }
        }

        /// <summary>
        /// Uses the same guards as AddNode, with the index passed unchecked to Module1.aanj.
        /// </summary>
        public void InsertNode(int index, GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.m_pGeometry != null)
                {
                    Module1.aanj((GSGeoPowerLine*)(m_pGeometry), index, (GSGeoPowerLineNode*)(pNode.m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Returns a fresh GSOGeoPowerLineNode on each call, or null when there is no native line
        /// or Module1.aani returns nothing.
        /// </summary>
        public GSOGeoPowerLineNode GetNode(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSGeoPowerLineNode* pNode = Module1.aani((GSGeoPowerLine*)(m_pGeometry), index);
                    if (pNode != null)
                        return new GSOGeoPowerLineNode(pNode, false);
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces the node at index through Module1.aanh. The call is skipped when either native
        /// object is missing.
        /// </summary>
        public void SetNode(int index, GSOGeoPowerLineNode pNode)
        {
            unsafe
            {
                if (m_pGeometry != null && pNode.m_pGeometry != null)
                {
                    Module1.aanh((GSGeoPowerLine*)(m_pGeometry), index, (GSGeoPowerLineNode*)(pNode.m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Wraps the pointer from Module1.aang as a GSOGeoPowerLineLink, or returns null.
        /// </summary>
        public GSOGeoPowerLineLink GetNodeInnerLink(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSGeoPowerLineLink* pLink = Module1.aang((GSGeoPowerLine*)(m_pGeometry), index);
                    if (pLink != null)
                        return new GSOGeoPowerLineLink(pLink, false);
                }
                return null;
            }
        }

        /// <summary>
        /// Only this line's handle is checked, so pLink must be non-null. Its native pointer is
        /// forwarded even when it is null, unlike SetNode, which skips a node without one.
        /// </summary>
        public void SetNodeInnerLink(int index, GSOGeoPowerLineLink pLink)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    Module1.aanf((GSGeoPowerLine*)(m_pGeometry), index, (GSGeoPowerLineLink*)(pLink.m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Looks up a link by index through Module1.aane and wraps it anew on each call.
        /// </summary>
        public GSOGeoPowerLineLink GetLink(int index)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    GSGeoPowerLineLink* pLink = Module1.aane((GSGeoPowerLine*)(m_pGeometry), index);
                    if (pLink != null)
                        return new GSOGeoPowerLineLink(pLink, false);
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same checks as SetNodeInnerLink, forwarding pLink's native pointer to
        /// Module1.aand.
        /// </summary>
        public void SetLink(int index, GSOGeoPowerLineLink pLink)
        {
            unsafe
            {
                if (m_pGeometry != null)
                {
                    Module1.aand((GSGeoPowerLine*)(m_pGeometry), index, (GSGeoPowerLineLink*)(pLink.m_pGeometry));
                }
            }
        }

        /// <summary>
        /// Allocates and constructs a native power line and sets m_bDisposable.
        /// </summary>
        public unsafe GSOGeoPowerLine()
            : this(((GSC.GSGeoPowerLine*)Module1.@new((ulong)sizeof(GSC.GSGeoPowerLine)))->Construct(), false)
        {
            this.m_bDisposable = true;
        }

        internal unsafe GSOGeoPowerLine(GSOGeoPowerLine geometry)
            : this((GSC.GSGeoPowerLine*)geometry.m_pGeometry, true)
        {
        }

        /// <summary>
        /// Upcasts directly to GSGeometry*, so, like the link, the power line has no inherited
        /// entity placement getters.
        /// </summary>
        internal unsafe GSOGeoPowerLine(GSC.GSGeoPowerLine* pGeometry, bool bClone)
            : base((GSC.GSGeometry*)pGeometry, bClone)
        {
        }

        /// <summary>
        /// Returns a GSOGeoPowerLine built with the clone flag set to true.
        /// </summary>
        public override GSOGeometry Clone()
        {
            return new GSOGeoPowerLine(this);
        }
    }
}
