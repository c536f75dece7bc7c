// Stand-in for the native engine: the STL layout types that the Module1 files name. They are
// opaque blocks, sized as their names say where they say it; nothing in them is called by a job.
using System.Runtime.InteropServices;

namespace NativeLayouts
{
    internal struct AllocatorHandle { }
    internal struct AllocatorY { }
    internal struct AllocatorZJ { }
    internal struct AnalysisPointsAllocator { }
    internal struct AnalysisPointsAllocator2 { }
    internal struct AnalysisPointsHandle { }
    internal struct AniBreakHandle { }
    internal struct AniBreakPointAllocator { }
    internal struct AniBreakPointAllocator2 { }
    internal struct AniKeyFrameAllocator { }
    internal struct AniKeyFrameAllocator2 { }
    internal struct AniKeyHandle { }
    internal struct AnimationPageAllocator { }
    internal struct AnimationPageAllocator2 { }
    internal struct AnimationPageAllocator3 { }
    internal struct AnimationPageHandle { }
    internal struct ArzIterator { }
    internal struct AseIterator { }
    internal struct AtyIterator { }
    internal struct BalIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 112)] internal struct Block112Bytes01 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes01 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes02 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes03 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes04 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes05 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Bytes06 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit01 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit02 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit03 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit04 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit05 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit06 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit07 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit08 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit09 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit10 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit11 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit12 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit13 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit14 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit15 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit16 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit17 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit18 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit19 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit20 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit21 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit22 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit23 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit24 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit25 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit26 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit27 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit28 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit29 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit30 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit31 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit32 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit33 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit34 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit35 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit36 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit37 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit38 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit39 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit40 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit41 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit42 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit43 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit44 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit45 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit46 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit47 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit53 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit57 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit63 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit70 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit74 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit75 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit77 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit82 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Block16Unit84 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes09 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes12 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes25 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes482 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes492 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes502 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes512 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes522 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes532 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes54 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes56 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes572 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes582 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes592 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes602 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes61 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes632 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes64 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes65 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes66 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes69 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes70 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes71 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes72 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes73 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes74 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes76 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes77 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes80 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes81 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes83 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes84 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes86 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes87 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes88 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes89 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct Block24Bytes90 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct Block32Bytes67 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct Block32Bytes68 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct Block32Bytes85 { }
    [StructLayout(LayoutKind.Sequential, Size = 368)] internal struct Block368BytesUnsafe62 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct Block48Bytes01 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct Block48Bytes02 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct Block48Bytes78 { }
    [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct Block56BytesUnsafe82 { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct Block72BytesUnsafe75 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct Block80Bytes01 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct Block80Bytes02 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)] internal struct Block80Bytes03 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes01 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes012 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes022 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes03 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes042 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes05 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes052 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes06 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes062 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes07 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes072 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes08 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes082 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes09 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes092 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes10 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes100 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes101 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes102 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes103 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes104 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes107 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes108 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes109 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes11 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes111 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes112 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes113 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes114 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes115 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes116 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes117 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes118 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes120 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes121 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes122 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes127 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes128 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes129 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes13 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes130 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes131 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes132 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes1322 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes133 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes14 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes142 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes15 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes152 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes16 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes162 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes17 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes172 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes18 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes182 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes19 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes192 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes20 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes202 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes21 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes212 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes22 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes222 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes23 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes232 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes24 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes242 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes25 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes252 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes26 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes262 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes27 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes28 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes282 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes29 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes292 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes30 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes302 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes312 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes32 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes322 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes33 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes332 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes34 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes35 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes352 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes36 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes362 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes37 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes372 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes38 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes382 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes39 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes392 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes40 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes402 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes41 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes412 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes42 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes422 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes43 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes432 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes44 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes442 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes45 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes452 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes46 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes462 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes47 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes48 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes49 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes50 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes51 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes52 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes53 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes55 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes91 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes92 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes95 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes96 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes97 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Bytes99 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit01 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit02 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit03 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit04 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit05 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit06 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit07 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit09 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit10 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit11 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit13 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit14 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit15 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit16 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit17 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit18 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit19 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit20 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit21 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit22 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit23 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit24 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit25 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit26 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit27 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit28 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit29 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit30 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit31 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit32 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit33 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit34 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit35 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit36 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit37 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit38 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Block8Unit39 { }
    [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct Block96BytesUnsafe79 { }
    internal struct BlockVector2Iterator { }
    internal struct BlockVectorIterator { }
    internal struct BufferHandle { }
    internal struct ByteAllocator { }
    internal struct ByteAllocator2 { }
    internal struct BytePointerAllocator { }
    internal struct BytePointerAllocator2 { }
    internal struct BytePointerRef { }
    internal struct ChunkHandle { }
    internal struct DataSourceAllocator { }
    internal struct DataSourceAllocator2 { }
    internal struct DataSourceHandle { }
    internal struct DatasetAllocator { }
    internal struct DatasetAllocator2 { }
    internal struct DatasetRef { }
    internal struct DequeCursor { }
    internal struct DownloadDataOwnerAllocator { }
    internal struct DownloadItemPtrAlt { }
    internal struct EditRendererAllocator { }
    internal struct EditRendererAllocator2 { }
    internal struct ElementRecord24A { }
    internal struct ElementSource112A { }
    internal struct ElementSource24C { }
    internal struct ElementSource24E { }
    internal struct ElementSource24F { }
    internal struct ElementSource24G { }
    internal struct ElementSource24I { }
    internal struct ElementSource24K { }
    internal struct ElementSource24L { }
    internal struct ElementSource24M { }
    internal struct ElementSource24N { }
    internal struct ElementSource24O { }
    internal struct ElementSource24P { }
    internal struct ElementSource32A { }
    internal struct FeatureAllocator { }
    internal struct FeatureAllocator2 { }
    internal struct FeaturePointerAllocator { }
    internal struct FeaturePtrAllocator { }
    internal struct FieldDefAllocator { }
    internal struct FieldDefAllocator2 { }
    internal struct FontItemAllocator { }
    internal struct FontItemAllocator2 { }
    internal struct FontItemRange { }
    internal struct FontTextureAllocator { }
    internal struct FrameAnimationAllocator { }
    internal struct FrameAnimationAllocator2 { }
    internal struct FrameAnimationFragAllocator { }
    internal struct GeoEntityAllocator { }
    internal struct GeoEntityAllocator2 { }
    internal struct GeoEntityAllocator3 { }
    internal struct GeoEntityHandle { }
    internal struct GeoEntityPtrAllocator { }
    internal struct GeoPowerLineLinkAllocator { }
    internal struct GeoPowerLineLinkPointerAllocator { }
    internal struct GeoPowerLineNodeAllocator { }
    internal struct GeoPowerLineNodePointerAllocator { }
    internal struct GeometryAllocator { }
    internal struct GeometryAllocator2 { }
    internal struct GeometryAllocator3 { }
    internal struct GridLevelAllocator { }
    internal struct GridLevelInfoAllocator { }
    internal struct GridLevelInfoAllocator2 { }
    internal struct GridTileAllocator { }
    internal struct GridTileAllocator2 { }
    internal struct GridTileEqualityAllocator { }
    internal struct HandleA { }
    internal struct HandleAA { }
    internal struct HandleAB { }
    internal struct HandleAC { }
    internal struct HandleAD { }
    internal struct HandleAE { }
    internal struct HandleB { }
    internal struct HandleC { }
    internal struct HandleD { }
    internal struct HandleE { }
    internal struct HandleF { }
    internal struct HandleI { }
    internal struct HandleJ { }
    internal struct HandleK { }
    internal struct HandleL { }
    internal struct HandleM { }
    internal struct HandleN { }
    internal struct HandleO { }
    internal struct HandleP { }
    internal struct HandleQ { }
    internal struct HandleR { }
    internal struct HandleS { }
    internal struct HandleSourceA { }
    internal struct HandleSourceB { }
    internal struct HandleSourceF { }
    internal struct HandleSourceI { }
    internal struct HandleSourceJ { }
    internal struct HandleSourceK { }
    internal struct HandleSourceN { }
    internal struct HandleT { }
    internal struct HandleV { }
    internal struct HandleW { }
    internal struct HandleX { }
    internal struct HandleY { }
    internal struct HandleZ { }
    internal struct ImageDataAllocator { }
    internal struct ImageDataAllocator2 { }
    internal struct ImageDataHandle { }
    internal struct IndexPackageAllocator { }
    internal struct IndexPackageAllocator2 { }
    internal struct IndexPackageHandle { }
    internal struct IntAllocator { }
    internal struct IntAllocator2 { }
    internal struct ItemAllocator { }
    internal struct KeyFrameAllocator { }
    internal struct KeyFrameAllocator2 { }
    internal struct LayerAllocator { }
    internal struct LayerHandle { }
    internal struct LayerTileTerrainAllocator { }
    internal struct LayerTileTextureAllocator { }
    internal struct LayerTileTextureAllocator2 { }
    internal struct ListCursor { }
    internal struct MaterialAllocator { }
    internal struct MaterialAllocator2 { }
    internal struct MetaHandle { }
    internal struct MipmapImageDataAllocator { }
    internal struct MipmapImageDataAllocator2 { }
    internal struct NativeBbg { }
    internal struct NativeBbk { }
    internal struct NativeBlockCursor { }
    internal struct NativeBlockList { }
    internal struct NativeBlockMap { }
    internal struct NativeBlockPair { }
    internal struct NativeBlockSet { }
    internal struct NativeBlockSink { }
    internal struct NativeBlockSource { }
    internal struct NativeBlockView { }
    internal struct NativeBlockWriter { }
    internal struct NativeCursor { }
    internal struct NativeCursorPair { }
    internal struct NativeCursorRef { }
    internal struct NativeCursorSource { }
    internal struct NativeCursorValue { }
    internal struct NativeElemSource { }
    internal struct NativeKey { }
    internal struct NativeKeyCopy { }
    internal struct NodeAllocator { }
    internal struct NodeIterator { }
    internal struct ObjectPtrHolder { }
    internal struct PageHandle { }
    internal struct ParticleAllocator { }
    internal struct ParticleAllocator2 { }
    internal struct ParticleEffectorAllocator { }
    internal struct ParticleEffectorAllocator2 { }
    internal struct PluginElemAllocator { }
    internal struct PluginElemAllocator2 { }
    internal struct Point3dAllocator { }
    internal struct PowerLineLinkAllocator { }
    internal struct PowerLineNodeAllocator { }
    internal struct Qua4dAllocator { }
    internal struct RawDataCacheAllocator { }
    internal struct RawDataCacheAllocator2 { }
    internal struct Rect2dAllocator { }
    internal struct Rect2dAllocator2 { }
    internal struct Rect2dBlockIterator { }
    internal struct Rect2dEqualityAllocator { }
    internal struct Rect2dRef { }
    internal struct RefAlphaTwo { }
    internal struct RefBetaTwo { }
    internal struct RefDeltaTwo { }
    internal struct RefEpsilonTwo { }
    internal struct RefEtaTwo { }
    internal struct RefGammaTwo { }
    internal struct RefHandle { }
    internal struct RefIotaTwo { }
    internal struct RefKappaTwo { }
    internal struct RefLambdaTwo { }
    internal struct RefMuTwo { }
    internal struct RefNuTwo { }
    internal struct RefOmega { }
    internal struct RefOmicronTwo { }
    internal struct RefPiTwo { }
    internal struct RefPoint3d { }
    internal struct RefPsi { }
    internal struct RefRhoTwo { }
    internal struct RefSigmaTwo { }
    internal struct RefTauTwo { }
    internal struct RefThetaTwo { }
    internal struct RefXiTwo { }
    internal struct RefZetaTwo { }
    internal struct RenderElementAllocator { }
    internal struct RenderElementAllocator2 { }
    internal struct ResettableHandle { }
    internal struct RoutePointAllocator { }
    internal struct RoutePointAllocator2 { }
    internal struct ScalarTagAllocator { }
    internal struct SceneHandle { }
    internal struct ShaderHandle { }
    internal struct SharedBlock { }
    internal struct SharedBlockBase { }
    internal struct SimpleMeshAllocator { }
    internal struct SimpleMeshAllocator2 { }
    internal struct SizedBlockA { }
    internal struct SizedBlockB { }
    internal struct SlotAllocatorEight { }
    internal struct SlotAllocatorEleven { }
    internal struct SlotAllocatorFifteen { }
    internal struct SlotAllocatorFive { }
    internal struct SlotAllocatorFour { }
    internal struct SlotAllocatorFourteen { }
    internal struct SlotAllocatorNine { }
    internal struct SlotAllocatorOne { }
    internal struct SlotAllocatorSeven { }
    internal struct SlotAllocatorSix { }
    internal struct SlotAllocatorSixteen { }
    internal struct SlotAllocatorTen { }
    internal struct SlotAllocatorThirteen { }
    internal struct SlotAllocatorThree { }
    internal struct SlotAllocatorTwelve { }
    internal struct SlotAllocatorTwo { }
    internal struct SlotHandle { }
    internal struct SourceHandle { }
    internal struct SourceHandleB { }
    internal struct SourceHandleC { }
    internal struct SourceHandleD { }
    internal struct SourceHandleE { }
    internal struct SourceHandleF { }
    internal struct SourceHandleK { }
    internal struct SourceHandleN { }
    internal struct SourceHandleO { }
    internal struct SourceHandleS { }
    internal struct StringAllocator { }
    internal struct StringAllocator2 { }
    internal struct StringSlot { }
    internal struct StringStorage { }
    internal struct TargetHandleBWide { }
    internal struct TargetHandleCWide { }
    internal struct TargetHandleDWide { }
    internal struct TargetHandleEWide { }
    internal struct TargetHandleFWide { }
    internal struct TargetHandleGWide { }
    internal struct TargetHandleHWide { }
    internal struct TargetHandleIWide { }
    internal struct TargetHandleJWide { }
    internal struct TargetHandleKWide { }
    internal struct TargetHandleLWide { }
    internal struct TargetHandleMWide { }
    internal struct TargetHandleNWide { }
    internal struct TargetHandleOWide { }
    internal struct TargetHandleP { }
    internal struct TargetHandleQWide { }
    internal struct TargetHandleRWide { }
    internal struct TargetHandleSWide { }
    internal struct TargetHandleTWide { }
    internal struct TargetHandleUWide { }
    internal struct TargetHandleVWide { }
    internal struct TargetHandleW { }
    internal struct TargetHandleWide { }
    internal struct TargetHandleXWide { }
    internal struct TargetHandleYWide { }
    internal struct TerrainTileAllocator { }
    internal struct TerrainTileEqualityAllocator { }
    internal struct TextureAllocator { }
    internal struct TextureEqualityAllocator { }
    internal struct TextureManagerAllocator { }
    internal struct TextureManagerAllocator2 { }
    internal struct UIntAllocator { }
    internal struct UIntAllocator2 { }
    internal struct UShortAllocator { }
    internal struct UShortAllocator2 { }
    internal struct ValueE { }
    internal struct ValueH { }
    internal struct ValueL { }
    internal struct Vec3dAllocator { }
    internal struct Vec3dAllocator2 { }
    internal struct Vec4fAllocator { }
    internal struct _Container_base0 { }
    internal struct _Ignore { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct ajw { }
    internal struct alf { }
    internal struct ali { }
    internal struct all { }
    internal struct alm { }
    internal struct alq { }
    internal struct alx { }
    internal struct amb { }
    internal struct amf { }
    internal struct amj { }
    internal struct amn { }
    internal struct amr { }
    internal struct amu { }
    internal struct amv { }
    internal struct amy { }
    internal struct anc { }
    internal struct anj { }
    internal struct anv { }
    internal struct aod { }
    internal struct aoq { }
    internal struct aou { }
    internal struct apd { }
    internal struct apu { }
    internal struct aqs { }
    internal struct ara { }
    internal struct are { }
    internal struct ars { }
    internal struct ary { }
    internal struct aso { }
    internal struct atb { }
    internal struct atv { }
    internal struct aue { }
    internal struct auk { }
    internal struct auw { }
    internal struct ava { }
    internal struct ave { }
    internal struct avi { }
    internal struct avm { }
    internal struct avr { }
    internal struct avv { }
    internal struct avz { }
    internal struct awp { }
    internal struct awt { }
    internal struct axj { }
    internal struct ayi { }
    internal struct ayn { }
    internal struct ays { }
    internal struct ayt { }
    internal struct ayx { }
    internal struct azh { }
    internal struct azl { }
    internal struct azp { }
    internal struct azt { }
    internal struct azx { }
    internal struct bab { }
    internal struct baf { }
    internal struct baj { }
    internal struct bar { }
    internal struct bav { }
    internal struct bcu { }
    internal struct bcv { }
    internal struct bcw { }
    internal struct bcx { }
    internal struct bcy { }
    internal struct bcz { }
    internal struct bda { }
    internal struct bdb { }
    internal struct bdc { }
    internal struct bdd { }
    internal struct bde { }
    internal struct bdf { }
    internal struct bdg { }
    internal struct bdh { }
    internal struct bdi { }
    internal struct dp { }
    /// <summary>
    /// error_category has no members in this stub, unlike the C++ class, which is polymorphic and
    /// declares virtual name() and message().
    /// </summary>
    internal struct error_category { }
    /// <summary>
    /// error_code has no fields in this stub, unlike the C++ class, which holds an int value and a
    /// pointer to its error_category and exposes them through value() and category(). C# gives an
    /// empty struct a size of 1 byte, so this stub does not take up the native size either.
    /// </summary>
    internal struct error_code { }
    internal struct error_condition { }
    /// <summary>
    /// exception_ptr here holds nothing and owns nothing, unlike the C++ type, which is a
    /// shared-ownership pointer to an exception object, so a copy keeps that object alive.
    /// </summary>
    internal struct exception_ptr { }
    internal struct hw { }
    internal struct i { }
    internal struct io { }
    /// <summary>
    /// The nested failure has no base type in this stub, whereas in C++ ios_base::failure derives
    /// from system_error.
    /// </summary>
    internal struct ios_base { internal struct failure { } }
    internal struct ir { }
    internal struct kj { }
    internal struct lw { }
    internal struct mb { }
    internal struct mt { }
    internal struct mx { }
    internal struct my { }
    internal struct oj { }
    internal struct ox { }
    internal struct random_access_iterator_tag { }
    /// <summary>
    /// runtime_error and system_error carry no message here and cannot derive from exception, since
    /// C# structs have no base type; in C++ both derive from exception and return their message
    /// through what().
    /// </summary>
    internal struct runtime_error { }
    internal struct system_error { }
    internal struct uj { }
    internal struct uk { }
    internal struct uv { }
    internal struct vq { }
    internal struct vr { }
    internal struct vs { }
    internal struct vt { }
    internal struct vu { }
    internal struct vw { }
    internal struct vy { }
    internal struct vz { }
    internal struct wi { }
    internal struct xu { }
    internal struct yd { }
    internal struct ym { }
    /// <summary>
    /// This exception has no members, unlike std::exception, which has a virtual what().
    /// </summary>
    internal struct exception { }
    internal struct jz { }
    internal struct kc { }
    internal struct ky { }
    internal struct ld { }
    internal struct lf { }
    internal struct th { }
    internal struct ti { }
    internal struct tj { }
    internal struct tk { }
    internal struct tl { }
    internal struct tn { }
    internal struct to { }
    internal struct tp { }
    internal struct tq { }
    internal struct tr { }
    internal struct tv { }
    internal struct tw { }
    internal struct tx { }
    internal struct ty { }
    internal struct tz { }
    internal struct ua { }
    internal struct ub { }
    internal struct uc { }
    internal struct ud { }
    internal struct ue { }
    internal struct uf { }
    internal struct ug { }
    internal struct uh { }
    internal struct ui { }
    internal struct ul { }
    internal struct um { }
    internal struct un { }
    internal struct uo { }
    internal struct up { }
    internal struct uq { }
    internal struct ur { }
    internal struct us { }
    internal struct uu { }
}
