/*
 * Returns each numbered string through its own static accessor, GetString376 to GetString749. Each
 * accessor first reads slot N of CachedStrings. If that slot is null, it returns LoadString(N, a,
 * b) instead. Every call passes its own number as the first argument, so the method name, the
 * cache slot and that argument all agree. The second and third arguments form one unbroken chain:
 * each call's second argument is the previous call's second plus third argument, running from 6472
 * up to 20264 + 16 = 20280. The accessors keep no state of their own and share only CachedStrings
 * and LoadString.
 */
namespace App.Resources
{
    internal partial class StringResources
    {
        /// <summary>
        /// This is the first accessor of the chain. When slot 376 is non-null it is returned and
        /// LoadString is never evaluated, because ?? evaluates its right side only when its left
        /// side is null. The pair 6472 and 15 starts the chain and is not derived from any other
        /// call here.
        /// </summary>
        public static string GetString376()
        {
            return StringResources.CachedStrings[376] ?? StringResources.LoadString(376, 6472, 15);
        }

        /// <summary>
        /// The second argument 6487 is 6472 + 15, the sum of GetString376's second and third
        /// arguments. The same sum links every neighbouring pair down to GetString749. If one third
        /// argument is edited, the next method's second argument no longer matches it.
        /// </summary>
        public static string GetString377()
        {
            return StringResources.CachedStrings[377] ?? StringResources.LoadString(377, 6487, 17);
        }

        /// <summary>
        /// Here 6504 = 6487 + 17, carried from GetString377. The name, the slot and the first
        /// argument all read 378. If only one of them changed, this method would read one slot but
        /// pass a different number to LoadString.
        /// </summary>
        public static string GetString378()
        {
            return StringResources.CachedStrings[378] ?? StringResources.LoadString(378, 6504, 16);
        }

        /// <summary>
        /// The third argument 38 is well above its neighbours' 16 and 24, but the chain still
        /// holds: 6520 + 38 = 6558, which is exactly where GetString380 starts.
        /// </summary>
        public static string GetString379()
        {
            return StringResources.CachedStrings[379] ?? StringResources.LoadString(379, 6520, 38);
        }

        public static string GetString380()
        {
            return StringResources.CachedStrings[380] ?? StringResources.LoadString(380, 6558, 24);
        }

        public static string GetString381()
        {
            return StringResources.CachedStrings[381] ?? StringResources.LoadString(381, 6582, 25);
        }

        public static string GetString382()
        {
            return StringResources.CachedStrings[382] ?? StringResources.LoadString(382, 6607, 22);
        }

        /// <summary>
        /// This call's third argument, 11, is the smallest so far in the chain. It moves the next
        /// start only from 6629 to 6640, the second argument of GetString384.
        /// </summary>
        public static string GetString383()
        {
            return StringResources.CachedStrings[383] ?? StringResources.LoadString(383, 6629, 11);
        }

        public static string GetString384()
        {
            return StringResources.CachedStrings[384] ?? StringResources.LoadString(384, 6640, 42);
        }

        public static string GetString385()
        {
            return StringResources.CachedStrings[385] ?? StringResources.LoadString(385, 6682, 35);
        }

        /// <summary>
        /// Here 6717 + 63 = 6780, and GetString387 starts at 6780. A large third argument shifts
        /// every later start by the same amount, so the chain can't be reordered without
        /// recomputing all following second arguments.
        /// </summary>
        public static string GetString386()
        {
            return StringResources.CachedStrings[386] ?? StringResources.LoadString(386, 6717, 63);
        }

        public static string GetString387()
        {
            return StringResources.CachedStrings[387] ?? StringResources.LoadString(387, 6780, 49);
        }

        public static string GetString388()
        {
            return StringResources.CachedStrings[388] ?? StringResources.LoadString(388, 6829, 44);
        }

        /// <summary>
        /// GetString388 and this method both pass 44 as the third argument, yet their second
        /// arguments differ: 6829 + 44 = 6873 for this call, then 6873 + 44 = 6917 for
        /// GetString390. Equal third arguments never share a second argument here.
        /// </summary>
        public static string GetString389()
        {
            return StringResources.CachedStrings[389] ?? StringResources.LoadString(389, 6873, 44);
        }

        /// <summary>
        /// GetString390 and GetString391 both pass 18: 6917 + 18 = 6935, then 6935 + 18 = 6953,
        /// where GetString392 starts.
        /// </summary>
        public static string GetString390()
        {
            return StringResources.CachedStrings[390] ?? StringResources.LoadString(390, 6917, 18);
        }

        public static string GetString391()
        {
            return StringResources.CachedStrings[391] ?? StringResources.LoadString(391, 6935, 18);
        }

        public static string GetString392()
        {
            return StringResources.CachedStrings[392] ?? StringResources.LoadString(392, 6953, 20);
        }

        /// <summary>
        /// 6973 + 30 = 7003, the start used by GetString394. If LoadString returns null, the ??
        /// expression yields that null unchanged, because nothing here checks the loaded value.
        /// </summary>
        public static string GetString393()
        {
            return StringResources.CachedStrings[393] ?? StringResources.LoadString(393, 6973, 30);
        }

        public static string GetString394()
        {
            return StringResources.CachedStrings[394] ?? StringResources.LoadString(394, 7003, 19);
        }

        public static string GetString395()
        {
            return StringResources.CachedStrings[395] ?? StringResources.LoadString(395, 7022, 25);
        }

        public static string GetString396()
        {
            return StringResources.CachedStrings[396] ?? StringResources.LoadString(396, 7047, 24);
        }

        /// <summary>
        /// 7071 + 18 = 7089 for GetString398, whose own 18 gives 7107 for GetString399. These
        /// methods contain no try or catch, so any exception thrown by LoadString reaches the
        /// caller unchanged.
        /// </summary>
        public static string GetString397()
        {
            return StringResources.CachedStrings[397] ?? StringResources.LoadString(397, 7071, 18);
        }

        public static string GetString398()
        {
            return StringResources.CachedStrings[398] ?? StringResources.LoadString(398, 7089, 18);
        }

        public static string GetString399()
        {
            return StringResources.CachedStrings[399] ?? StringResources.LoadString(399, 7107, 20);
        }

        /// <summary>
        /// 7127 + 36 = 7163, the start of GetString401. Slot 400 is read by value only; this method
        /// never writes to CachedStrings.
        /// </summary>
        public static string GetString400()
        {
            return StringResources.CachedStrings[400] ?? StringResources.LoadString(400, 7127, 36);
        }

        public static string GetString401()
        {
            return StringResources.CachedStrings[401] ?? StringResources.LoadString(401, 7163, 18);
        }

        public static string GetString402()
        {
            return StringResources.CachedStrings[402] ?? StringResources.LoadString(402, 7181, 24);
        }

        public static string GetString403()
        {
            return StringResources.CachedStrings[403] ?? StringResources.LoadString(403, 7205, 25);
        }

        public static string GetString404()
        {
            return StringResources.CachedStrings[404] ?? StringResources.LoadString(404, 7230, 22);
        }

        /// <summary>
        /// 7252 + 39 = 7291 carries the chain into GetString406.
        /// </summary>
        public static string GetString405()
        {
            return StringResources.CachedStrings[405] ?? StringResources.LoadString(405, 7252, 39);
        }

        public static string GetString406()
        {
            return StringResources.CachedStrings[406] ?? StringResources.LoadString(406, 7291, 36);
        }

        /// <summary>
        /// This call's third argument, 69, is the largest so far in the chain, above the earlier 63
        /// of GetString386. It still ends exactly at 7327 + 69 = 7396, the start of GetString408.
        /// </summary>
        public static string GetString407()
        {
            return StringResources.CachedStrings[407] ?? StringResources.LoadString(407, 7327, 69);
        }

        public static string GetString408()
        {
            return StringResources.CachedStrings[408] ?? StringResources.LoadString(408, 7396, 37);
        }

        public static string GetString409()
        {
            return StringResources.CachedStrings[409] ?? StringResources.LoadString(409, 7433, 36);
        }

        public static string GetString410()
        {
            return StringResources.CachedStrings[410] ?? StringResources.LoadString(410, 7469, 42);
        }

        /// <summary>
        /// 7511 + 13 = 7524, the start of GetString412. A short third argument such as 13 just
        /// moves the next start a little; the rule is the same for every size.
        /// </summary>
        public static string GetString411()
        {
            return StringResources.CachedStrings[411] ?? StringResources.LoadString(411, 7511, 13);
        }

        public static string GetString412()
        {
            return StringResources.CachedStrings[412] ?? StringResources.LoadString(412, 7524, 27);
        }

        public static string GetString413()
        {
            return StringResources.CachedStrings[413] ?? StringResources.LoadString(413, 7551, 18);
        }

        /// <summary>
        /// 7569 + 48 = 7617, where GetString415 begins.
        /// </summary>
        public static string GetString414()
        {
            return StringResources.CachedStrings[414] ?? StringResources.LoadString(414, 7569, 48);
        }

        public static string GetString415()
        {
            return StringResources.CachedStrings[415] ?? StringResources.LoadString(415, 7617, 22);
        }

        public static string GetString416()
        {
            return StringResources.CachedStrings[416] ?? StringResources.LoadString(416, 7639, 17);
        }

        public static string GetString417()
        {
            return StringResources.CachedStrings[417] ?? StringResources.LoadString(417, 7656, 25);
        }

        /// <summary>
        /// 7681 + 16 = 7697 for GetString419. When the slot is filled, the three numbers here are
        /// never used, because the right side of ?? is skipped.
        /// </summary>
        public static string GetString418()
        {
            return StringResources.CachedStrings[418] ?? StringResources.LoadString(418, 7681, 16);
        }

        public static string GetString419()
        {
            return StringResources.CachedStrings[419] ?? StringResources.LoadString(419, 7697, 18);
        }

        public static string GetString420()
        {
            return StringResources.CachedStrings[420] ?? StringResources.LoadString(420, 7715, 16);
        }

        public static string GetString421()
        {
            return StringResources.CachedStrings[421] ?? StringResources.LoadString(421, 7731, 27);
        }

        public static string GetString422()
        {
            return StringResources.CachedStrings[422] ?? StringResources.LoadString(422, 7758, 22);
        }

        /// <summary>
        /// 7780 + 30 = 7810, the start of GetString424.
        /// </summary>
        public static string GetString423()
        {
            return StringResources.CachedStrings[423] ?? StringResources.LoadString(423, 7780, 30);
        }

        public static string GetString424()
        {
            return StringResources.CachedStrings[424] ?? StringResources.LoadString(424, 7810, 26);
        }

        public static string GetString425()
        {
            return StringResources.CachedStrings[425] ?? StringResources.LoadString(425, 7836, 17);
        }

        public static string GetString426()
        {
            return StringResources.CachedStrings[426] ?? StringResources.LoadString(426, 7853, 24);
        }

        public static string GetString427()
        {
            return StringResources.CachedStrings[427] ?? StringResources.LoadString(427, 7877, 23);
        }

        /// <summary>
        /// 7900 + 30 = 7930 for GetString429. Any accessor added to the chain must take its second
        /// argument from the sum of the one before it.
        /// </summary>
        public static string GetString428()
        {
            return StringResources.CachedStrings[428] ?? StringResources.LoadString(428, 7900, 30);
        }

        public static string GetString429()
        {
            return StringResources.CachedStrings[429] ?? StringResources.LoadString(429, 7930, 25);
        }

        public static string GetString430()
        {
            return StringResources.CachedStrings[430] ?? StringResources.LoadString(430, 7955, 26);
        }

        public static string GetString431()
        {
            return StringResources.CachedStrings[431] ?? StringResources.LoadString(431, 7981, 26);
        }

        /// <summary>
        /// 8007 + 13 = 8020 leads into GetString433 and GetString434, which both pass 24 and so
        /// start at 8020 and 8044.
        /// </summary>
        public static string GetString432()
        {
            return StringResources.CachedStrings[432] ?? StringResources.LoadString(432, 8007, 13);
        }

        public static string GetString433()
        {
            return StringResources.CachedStrings[433] ?? StringResources.LoadString(433, 8020, 24);
        }

        public static string GetString434()
        {
            return StringResources.CachedStrings[434] ?? StringResources.LoadString(434, 8044, 24);
        }

        /// <summary>
        /// 8068 + 33 = 8101, where GetString436 begins. GetString436 and GetString437 each pass 30
        /// and end at 8161.
        /// </summary>
        public static string GetString435()
        {
            return StringResources.CachedStrings[435] ?? StringResources.LoadString(435, 8068, 33);
        }

        public static string GetString436()
        {
            return StringResources.CachedStrings[436] ?? StringResources.LoadString(436, 8101, 30);
        }

        public static string GetString437()
        {
            return StringResources.CachedStrings[437] ?? StringResources.LoadString(437, 8131, 30);
        }

        public static string GetString438()
        {
            return StringResources.CachedStrings[438] ?? StringResources.LoadString(438, 8161, 26);
        }

        public static string GetString439()
        {
            return StringResources.CachedStrings[439] ?? StringResources.LoadString(439, 8187, 18);
        }

        /// <summary>
        /// 8205 + 36 = 8241, the start of GetString441.
        /// </summary>
        public static string GetString440()
        {
            return StringResources.CachedStrings[440] ?? StringResources.LoadString(440, 8205, 36);
        }

        public static string GetString441()
        {
            return StringResources.CachedStrings[441] ?? StringResources.LoadString(441, 8241, 31);
        }

        /// <summary>
        /// The third argument 63 matches GetString386's. 8272 + 63 = 8335 then feeds GetString443.
        /// </summary>
        public static string GetString442()
        {
            return StringResources.CachedStrings[442] ?? StringResources.LoadString(442, 8272, 63);
        }

        public static string GetString443()
        {
            return StringResources.CachedStrings[443] ?? StringResources.LoadString(443, 8335, 29);
        }

        public static string GetString444()
        {
            return StringResources.CachedStrings[444] ?? StringResources.LoadString(444, 8364, 36);
        }

        /// <summary>
        /// 8400 + 43 = 8443 for GetString446. GetString446 and GetString447 both pass 17, landing
        /// on 8477.
        /// </summary>
        public static string GetString445()
        {
            return StringResources.CachedStrings[445] ?? StringResources.LoadString(445, 8400, 43);
        }

        public static string GetString446()
        {
            return StringResources.CachedStrings[446] ?? StringResources.LoadString(446, 8443, 17);
        }

        public static string GetString447()
        {
            return StringResources.CachedStrings[447] ?? StringResources.LoadString(447, 8460, 17);
        }

        public static string GetString448()
        {
            return StringResources.CachedStrings[448] ?? StringResources.LoadString(448, 8477, 18);
        }

        /// <summary>
        /// 8495 + 32 = 8527, the start of GetString450.
        /// </summary>
        public static string GetString449()
        {
            return StringResources.CachedStrings[449] ?? StringResources.LoadString(449, 8495, 32);
        }

        public static string GetString450()
        {
            return StringResources.CachedStrings[450] ?? StringResources.LoadString(450, 8527, 26);
        }

        public static string GetString451()
        {
            return StringResources.CachedStrings[451] ?? StringResources.LoadString(451, 8553, 24);
        }

        public static string GetString452()
        {
            return StringResources.CachedStrings[452] ?? StringResources.LoadString(452, 8577, 22);
        }

        /// <summary>
        /// 8599 + 11 = 8610 for GetString454; 11 ties GetString383 for the smallest third argument
        /// up to this point.
        /// </summary>
        public static string GetString453()
        {
            return StringResources.CachedStrings[453] ?? StringResources.LoadString(453, 8599, 11);
        }

        public static string GetString454()
        {
            return StringResources.CachedStrings[454] ?? StringResources.LoadString(454, 8610, 27);
        }

        public static string GetString455()
        {
            return StringResources.CachedStrings[455] ?? StringResources.LoadString(455, 8637, 16);
        }

        /// <summary>
        /// 8653 + 51 = 8704, where GetString457 begins.
        /// </summary>
        public static string GetString456()
        {
            return StringResources.CachedStrings[456] ?? StringResources.LoadString(456, 8653, 51);
        }

        public static string GetString457()
        {
            return StringResources.CachedStrings[457] ?? StringResources.LoadString(457, 8704, 19);
        }

        public static string GetString458()
        {
            return StringResources.CachedStrings[458] ?? StringResources.LoadString(458, 8723, 15);
        }

        public static string GetString459()
        {
            return StringResources.CachedStrings[459] ?? StringResources.LoadString(459, 8738, 23);
        }

        /// <summary>
        /// 8761 + 16 = 8777, exactly the second argument of GetString461, which opens a run of much
        /// larger third arguments.
        /// </summary>
        public static string GetString460()
        {
            return StringResources.CachedStrings[460] ?? StringResources.LoadString(460, 8761, 16);
        }

        /// <summary>
        /// GetString461 to GetString466 pass 107, 108, 170, 134, 130 and 132 as third arguments.
        /// These sum to 781, carrying the chain from 8777 to 9558, where GetString467 starts.
        /// </summary>
        public static string GetString461()
        {
            return StringResources.CachedStrings[461] ?? StringResources.LoadString(461, 8777, 107);
        }

        public static string GetString462()
        {
            return StringResources.CachedStrings[462] ?? StringResources.LoadString(462, 8884, 108);
        }

        /// <summary>
        /// The 170 here is the largest third argument up to this point. 8992 + 170 = 9162 is the
        /// start of GetString464.
        /// </summary>
        public static string GetString463()
        {
            return StringResources.CachedStrings[463] ?? StringResources.LoadString(463, 8992, 170);
        }

        public static string GetString464()
        {
            return StringResources.CachedStrings[464] ?? StringResources.LoadString(464, 9162, 134);
        }

        public static string GetString465()
        {
            return StringResources.CachedStrings[465] ?? StringResources.LoadString(465, 9296, 130);
        }

        /// <summary>
        /// This closes the six-call run: 9426 + 132 = 9558. GetString467 drops back to a third
        /// argument of 21.
        /// </summary>
        public static string GetString466()
        {
            return StringResources.CachedStrings[466] ?? StringResources.LoadString(466, 9426, 132);
        }

        /// <summary>
        /// 9558 + 21 = 9579, the start of GetString468.
        /// </summary>
        public static string GetString467()
        {
            return StringResources.CachedStrings[467] ?? StringResources.LoadString(467, 9558, 21);
        }

        /// <summary>
        /// GetString468 and GetString469 both pass 12, so their second arguments step 9579 to 9591
        /// to 9603.
        /// </summary>
        public static string GetString468()
        {
            return StringResources.CachedStrings[468] ?? StringResources.LoadString(468, 9579, 12);
        }

        /// <summary>
        /// 9591 + 12 = 9603, where GetString470 starts.
        /// </summary>
        public static string GetString469()
        {
            return StringResources.CachedStrings[469] ?? StringResources.LoadString(469, 9591, 12);
        }

        public static string GetString470()
        {
            return StringResources.CachedStrings[470] ?? StringResources.LoadString(470, 9603, 18);
        }

        public static string GetString471()
        {
            return StringResources.CachedStrings[471] ?? StringResources.LoadString(471, 9621, 20);
        }

        public static string GetString472()
        {
            return StringResources.CachedStrings[472] ?? StringResources.LoadString(472, 9641, 18);
        }

        public static string GetString473()
        {
            return StringResources.CachedStrings[473] ?? StringResources.LoadString(473, 9659, 15);
        }

        public static string GetString474()
        {
            return StringResources.CachedStrings[474] ?? StringResources.LoadString(474, 9674, 18);
        }

        /// <summary>
        /// 9692 + 21 = 9713 for GetString476.
        /// </summary>
        public static string GetString475()
        {
            return StringResources.CachedStrings[475] ?? StringResources.LoadString(475, 9692, 21);
        }

        public static string GetString476()
        {
            return StringResources.CachedStrings[476] ?? StringResources.LoadString(476, 9713, 25);
        }

        public static string GetString477()
        {
            return StringResources.CachedStrings[477] ?? StringResources.LoadString(477, 9738, 30);
        }

        public static string GetString478()
        {
            return StringResources.CachedStrings[478] ?? StringResources.LoadString(478, 9768, 24);
        }

        public static string GetString479()
        {
            return StringResources.CachedStrings[479] ?? StringResources.LoadString(479, 9792, 26);
        }

        /// <summary>
        /// 9818 + 32 = 9850, the start of GetString481.
        /// </summary>
        public static string GetString480()
        {
            return StringResources.CachedStrings[480] ?? StringResources.LoadString(480, 9818, 32);
        }

        public static string GetString481()
        {
            return StringResources.CachedStrings[481] ?? StringResources.LoadString(481, 9850, 15);
        }

        /// <summary>
        /// GetString482 to GetString487 pass 107, 101, 119, 84, 83 and 69. These sum to 563 and
        /// move the chain from 9865 to 10428.
        /// </summary>
        public static string GetString482()
        {
            return StringResources.CachedStrings[482] ?? StringResources.LoadString(482, 9865, 107);
        }

        public static string GetString483()
        {
            return StringResources.CachedStrings[483] ?? StringResources.LoadString(483, 9972, 101);
        }

        /// <summary>
        /// The second argument 10073 comes from GetString483: 9972 + 101. It is the first
        /// five-digit second argument, and the sum rule is unchanged past that point.
        /// </summary>
        public static string GetString484()
        {
            return StringResources.CachedStrings[484] ?? StringResources.LoadString(484, 10073, 119);
        }

        public static string GetString485()
        {
            return StringResources.CachedStrings[485] ?? StringResources.LoadString(485, 10192, 84);
        }

        public static string GetString486()
        {
            return StringResources.CachedStrings[486] ?? StringResources.LoadString(486, 10276, 83);
        }

        /// <summary>
        /// 10359 + 69 = 10428 ends the run that began at GetString482 and is where GetString488
        /// starts.
        /// </summary>
        public static string GetString487()
        {
            return StringResources.CachedStrings[487] ?? StringResources.LoadString(487, 10359, 69);
        }

        /// <summary>
        /// 10428 + 17 = 10445, the start of GetString489.
        /// </summary>
        public static string GetString488()
        {
            return StringResources.CachedStrings[488] ?? StringResources.LoadString(488, 10428, 17);
        }

        /// <summary>
        /// GetString489 to GetString494 pass 134, 99, 161, 106, 112 and 114. These total 726,
        /// taking the chain from 10445 to 11171.
        /// </summary>
        public static string GetString489()
        {
            return StringResources.CachedStrings[489] ?? StringResources.LoadString(489, 10445, 134);
        }

        public static string GetString490()
        {
            return StringResources.CachedStrings[490] ?? StringResources.LoadString(490, 10579, 99);
        }

        /// <summary>
        /// 10678 + 161 = 10839 for GetString492; 161 is the second-largest third argument in that
        /// six-call run.
        /// </summary>
        public static string GetString491()
        {
            return StringResources.CachedStrings[491] ?? StringResources.LoadString(491, 10678, 161);
        }

        public static string GetString492()
        {
            return StringResources.CachedStrings[492] ?? StringResources.LoadString(492, 10839, 106);
        }

        public static string GetString493()
        {
            return StringResources.CachedStrings[493] ?? StringResources.LoadString(493, 10945, 112);
        }

        /// <summary>
        /// 11057 + 114 = 11171 ends that run and is the second argument of GetString495.
        /// </summary>
        public static string GetString494()
        {
            return StringResources.CachedStrings[494] ?? StringResources.LoadString(494, 11057, 114);
        }

        /// <summary>
        /// 11171 + 13 = 11184 for GetString496.
        /// </summary>
        public static string GetString495()
        {
            return StringResources.CachedStrings[495] ?? StringResources.LoadString(495, 11171, 13);
        }

        public static string GetString496()
        {
            return StringResources.CachedStrings[496] ?? StringResources.LoadString(496, 11184, 24);
        }

        public static string GetString497()
        {
            return StringResources.CachedStrings[497] ?? StringResources.LoadString(497, 11208, 26);
        }

        public static string GetString498()
        {
            return StringResources.CachedStrings[498] ?? StringResources.LoadString(498, 11234, 41);
        }

        /// <summary>
        /// 11275 + 31 = 11306, the start of GetString500.
        /// </summary>
        public static string GetString499()
        {
            return StringResources.CachedStrings[499] ?? StringResources.LoadString(499, 11275, 31);
        }

        public static string GetString500()
        {
            return StringResources.CachedStrings[500] ?? StringResources.LoadString(500, 11306, 30);
        }

        public static string GetString501()
        {
            return StringResources.CachedStrings[501] ?? StringResources.LoadString(501, 11336, 28);
        }

        public static string GetString502()
        {
            return StringResources.CachedStrings[502] ?? StringResources.LoadString(502, 11364, 23);
        }

        /// <summary>
        /// 11387 + 30 = 11417 for GetString504.
        /// </summary>
        public static string GetString503()
        {
            return StringResources.CachedStrings[503] ?? StringResources.LoadString(503, 11387, 30);
        }

        public static string GetString504()
        {
            return StringResources.CachedStrings[504] ?? StringResources.LoadString(504, 11417, 34);
        }

        public static string GetString505()
        {
            return StringResources.CachedStrings[505] ?? StringResources.LoadString(505, 11451, 44);
        }

        /// <summary>
        /// 11495 + 47 = 11542, the start of GetString507.
        /// </summary>
        public static string GetString506()
        {
            return StringResources.CachedStrings[506] ?? StringResources.LoadString(506, 11495, 47);
        }

        public static string GetString507()
        {
            return StringResources.CachedStrings[507] ?? StringResources.LoadString(507, 11542, 39);
        }

        public static string GetString508()
        {
            return StringResources.CachedStrings[508] ?? StringResources.LoadString(508, 11581, 36);
        }

        /// <summary>
        /// 11617 + 18 = 11635, where GetString510 opens another run of larger third arguments.
        /// </summary>
        public static string GetString509()
        {
            return StringResources.CachedStrings[509] ?? StringResources.LoadString(509, 11617, 18);
        }

        /// <summary>
        /// GetString510 to GetString515 pass 63, 69, 108, 62, 72 and 71. These sum to 445 and move
        /// the chain from 11635 to 12080.
        /// </summary>
        public static string GetString510()
        {
            return StringResources.CachedStrings[510] ?? StringResources.LoadString(510, 11635, 63);
        }

        public static string GetString511()
        {
            return StringResources.CachedStrings[511] ?? StringResources.LoadString(511, 11698, 69);
        }

        /// <summary>
        /// 11767 + 108 = 11875 for GetString513.
        /// </summary>
        public static string GetString512()
        {
            return StringResources.CachedStrings[512] ?? StringResources.LoadString(512, 11767, 108);
        }

        public static string GetString513()
        {
            return StringResources.CachedStrings[513] ?? StringResources.LoadString(513, 11875, 62);
        }

        public static string GetString514()
        {
            return StringResources.CachedStrings[514] ?? StringResources.LoadString(514, 11937, 72);
        }

        /// <summary>
        /// 12009 + 71 = 12080 closes that run.
        /// </summary>
        public static string GetString515()
        {
            return StringResources.CachedStrings[515] ?? StringResources.LoadString(515, 12009, 71);
        }

        /// <summary>
        /// This single call with third argument 17 sits between two larger runs. 12080 + 17 = 12097
        /// is where GetString517 starts.
        /// </summary>
        public static string GetString516()
        {
            return StringResources.CachedStrings[516] ?? StringResources.LoadString(516, 12080, 17);
        }

        public static string GetString517()
        {
            return StringResources.CachedStrings[517] ?? StringResources.LoadString(517, 12097, 72);
        }

        public static string GetString518()
        {
            return StringResources.CachedStrings[518] ?? StringResources.LoadString(518, 12169, 76);
        }

        /// <summary>
        /// GetString517 to GetString522 pass 72, 76, 111, 80, 81 and 74, totalling 494, from 12097
        /// to 12591. This call covers 12245 + 111 = 12356.
        /// </summary>
        public static string GetString519()
        {
            return StringResources.CachedStrings[519] ?? StringResources.LoadString(519, 12245, 111);
        }

        public static string GetString520()
        {
            return StringResources.CachedStrings[520] ?? StringResources.LoadString(520, 12356, 80);
        }

        public static string GetString521()
        {
            return StringResources.CachedStrings[521] ?? StringResources.LoadString(521, 12436, 81);
        }

        /// <summary>
        /// 12517 + 74 = 12591, the start of GetString523.
        /// </summary>
        public static string GetString522()
        {
            return StringResources.CachedStrings[522] ?? StringResources.LoadString(522, 12517, 74);
        }

        /// <summary>
        /// 12591 + 15 = 12606 for GetString524.
        /// </summary>
        public static string GetString523()
        {
            return StringResources.CachedStrings[523] ?? StringResources.LoadString(523, 12591, 15);
        }

        public static string GetString524()
        {
            return StringResources.CachedStrings[524] ?? StringResources.LoadString(524, 12606, 17);
        }

        public static string GetString525()
        {
            return StringResources.CachedStrings[525] ?? StringResources.LoadString(525, 12623, 16);
        }

        public static string GetString526()
        {
            return StringResources.CachedStrings[526] ?? StringResources.LoadString(526, 12639, 35);
        }

        public static string GetString527()
        {
            return StringResources.CachedStrings[527] ?? StringResources.LoadString(527, 12674, 28);
        }

        public static string GetString528()
        {
            return StringResources.CachedStrings[528] ?? StringResources.LoadString(528, 12702, 24);
        }

        public static string GetString529()
        {
            return StringResources.CachedStrings[529] ?? StringResources.LoadString(529, 12726, 20);
        }

        /// <summary>
        /// The third argument 9 is the first single-digit one in the chain. 12746 + 9 = 12755 is
        /// the start of GetString531.
        /// </summary>
        public static string GetString530()
        {
            return StringResources.CachedStrings[530] ?? StringResources.LoadString(530, 12746, 9);
        }

        public static string GetString531()
        {
            return StringResources.CachedStrings[531] ?? StringResources.LoadString(531, 12755, 15);
        }

        public static string GetString532()
        {
            return StringResources.CachedStrings[532] ?? StringResources.LoadString(532, 12770, 12);
        }

        public static string GetString533()
        {
            return StringResources.CachedStrings[533] ?? StringResources.LoadString(533, 12782, 12);
        }

        public static string GetString534()
        {
            return StringResources.CachedStrings[534] ?? StringResources.LoadString(534, 12794, 18);
        }

        /// <summary>
        /// 12812 + 14 = 12826 for GetString536.
        /// </summary>
        public static string GetString535()
        {
            return StringResources.CachedStrings[535] ?? StringResources.LoadString(535, 12812, 14);
        }

        public static string GetString536()
        {
            return StringResources.CachedStrings[536] ?? StringResources.LoadString(536, 12826, 16);
        }

        public static string GetString537()
        {
            return StringResources.CachedStrings[537] ?? StringResources.LoadString(537, 12842, 17);
        }

        /// <summary>
        /// 12859 + 17 = 12876, where GetString539 starts.
        /// </summary>
        public static string GetString538()
        {
            return StringResources.CachedStrings[538] ?? StringResources.LoadString(538, 12859, 17);
        }

        /// <summary>
        /// GetString539 to GetString544 pass 66, 74, 105, 66, 68 and 71. These sum to 450 and carry
        /// the chain from 12876 to 13326.
        /// </summary>
        public static string GetString539()
        {
            return StringResources.CachedStrings[539] ?? StringResources.LoadString(539, 12876, 66);
        }

        public static string GetString540()
        {
            return StringResources.CachedStrings[540] ?? StringResources.LoadString(540, 12942, 74);
        }

        /// <summary>
        /// 13016 + 105 = 13121, the start of GetString542.
        /// </summary>
        public static string GetString541()
        {
            return StringResources.CachedStrings[541] ?? StringResources.LoadString(541, 13016, 105);
        }

        public static string GetString542()
        {
            return StringResources.CachedStrings[542] ?? StringResources.LoadString(542, 13121, 66);
        }

        public static string GetString543()
        {
            return StringResources.CachedStrings[543] ?? StringResources.LoadString(543, 13187, 68);
        }

        public static string GetString544()
        {
            return StringResources.CachedStrings[544] ?? StringResources.LoadString(544, 13255, 71);
        }

        /// <summary>
        /// 13326 + 13 = 13339 for GetString546.
        /// </summary>
        public static string GetString545()
        {
            return StringResources.CachedStrings[545] ?? StringResources.LoadString(545, 13326, 13);
        }

        public static string GetString546()
        {
            return StringResources.CachedStrings[546] ?? StringResources.LoadString(546, 13339, 21);
        }

        public static string GetString547()
        {
            return StringResources.CachedStrings[547] ?? StringResources.LoadString(547, 13360, 31);
        }

        public static string GetString548()
        {
            return StringResources.CachedStrings[548] ?? StringResources.LoadString(548, 13391, 33);
        }

        public static string GetString549()
        {
            return StringResources.CachedStrings[549] ?? StringResources.LoadString(549, 13424, 23);
        }

        public static string GetString550()
        {
            return StringResources.CachedStrings[550] ?? StringResources.LoadString(550, 13447, 23);
        }

        public static string GetString551()
        {
            return StringResources.CachedStrings[551] ?? StringResources.LoadString(551, 13470, 22);
        }

        /// <summary>
        /// 13492 + 10 = 13502, where GetString553 begins.
        /// </summary>
        public static string GetString552()
        {
            return StringResources.CachedStrings[552] ?? StringResources.LoadString(552, 13492, 10);
        }

        public static string GetString553()
        {
            return StringResources.CachedStrings[553] ?? StringResources.LoadString(553, 13502, 24);
        }

        public static string GetString554()
        {
            return StringResources.CachedStrings[554] ?? StringResources.LoadString(554, 13526, 34);
        }

        public static string GetString555()
        {
            return StringResources.CachedStrings[555] ?? StringResources.LoadString(555, 13560, 27);
        }

        /// <summary>
        /// GetString554 and this method both pass 34 but start at different points: 13526 + 34 =
        /// 13560, and 13587 + 34 = 13621.
        /// </summary>
        public static string GetString556()
        {
            return StringResources.CachedStrings[556] ?? StringResources.LoadString(556, 13587, 34);
        }

        public static string GetString557()
        {
            return StringResources.CachedStrings[557] ?? StringResources.LoadString(557, 13621, 38);
        }

        /// <summary>
        /// 13659 + 40 = 13699, the start of GetString559.
        /// </summary>
        public static string GetString558()
        {
            return StringResources.CachedStrings[558] ?? StringResources.LoadString(558, 13659, 40);
        }

        /// <summary>
        /// 13699 + 8 = 13707 for GetString560.
        /// </summary>
        public static string GetString559()
        {
            return StringResources.CachedStrings[559] ?? StringResources.LoadString(559, 13699, 8);
        }

        public static string GetString560()
        {
            return StringResources.CachedStrings[560] ?? StringResources.LoadString(560, 13707, 15);
        }

        public static string GetString561()
        {
            return StringResources.CachedStrings[561] ?? StringResources.LoadString(561, 13722, 7);
        }

        public static string GetString562()
        {
            return StringResources.CachedStrings[562] ?? StringResources.LoadString(562, 13729, 18);
        }

        public static string GetString563()
        {
            return StringResources.CachedStrings[563] ?? StringResources.LoadString(563, 13747, 13);
        }

        public static string GetString564()
        {
            return StringResources.CachedStrings[564] ?? StringResources.LoadString(564, 13760, 7);
        }

        /// <summary>
        /// GetString561 to GetString568 pass 7, 18, 13, 7, 6, 11, 6 and 7, which total 75 and take
        /// the chain from 13722 to 13797. The third argument 6 here gives 13767 + 6 = 13773.
        /// </summary>
        public static string GetString565()
        {
            return StringResources.CachedStrings[565] ?? StringResources.LoadString(565, 13767, 6);
        }

        public static string GetString566()
        {
            return StringResources.CachedStrings[566] ?? StringResources.LoadString(566, 13773, 11);
        }

        /// <summary>
        /// This method also passes 6: 13784 + 6 = 13790, the start of GetString568.
        /// </summary>
        public static string GetString567()
        {
            return StringResources.CachedStrings[567] ?? StringResources.LoadString(567, 13784, 6);
        }

        public static string GetString568()
        {
            return StringResources.CachedStrings[568] ?? StringResources.LoadString(568, 13790, 7);
        }

        public static string GetString569()
        {
            return StringResources.CachedStrings[569] ?? StringResources.LoadString(569, 13797, 18);
        }

        public static string GetString570()
        {
            return StringResources.CachedStrings[570] ?? StringResources.LoadString(570, 13815, 11);
        }

        public static string GetString571()
        {
            return StringResources.CachedStrings[571] ?? StringResources.LoadString(571, 13826, 16);
        }

        public static string GetString572()
        {
            return StringResources.CachedStrings[572] ?? StringResources.LoadString(572, 13842, 10);
        }

        /// <summary>
        /// 13852 + 12 = 13864, where GetString574 starts.
        /// </summary>
        public static string GetString573()
        {
            return StringResources.CachedStrings[573] ?? StringResources.LoadString(573, 13852, 12);
        }

        /// <summary>
        /// GetString574 to GetString579 pass 96, 107, 136, 103, 97 and 103. These sum to 642,
        /// moving the chain from 13864 to 14506.
        /// </summary>
        public static string GetString574()
        {
            return StringResources.CachedStrings[574] ?? StringResources.LoadString(574, 13864, 96);
        }

        public static string GetString575()
        {
            return StringResources.CachedStrings[575] ?? StringResources.LoadString(575, 13960, 107);
        }

        /// <summary>
        /// 14067 + 136 = 14203 for GetString577.
        /// </summary>
        public static string GetString576()
        {
            return StringResources.CachedStrings[576] ?? StringResources.LoadString(576, 14067, 136);
        }

        public static string GetString577()
        {
            return StringResources.CachedStrings[577] ?? StringResources.LoadString(577, 14203, 103);
        }

        public static string GetString578()
        {
            return StringResources.CachedStrings[578] ?? StringResources.LoadString(578, 14306, 97);
        }

        /// <summary>
        /// 14403 + 103 = 14506 ends that run and is the second argument of GetString580.
        /// </summary>
        public static string GetString579()
        {
            return StringResources.CachedStrings[579] ?? StringResources.LoadString(579, 14403, 103);
        }

        /// <summary>
        /// 14506 + 12 = 14518, the start of GetString581.
        /// </summary>
        public static string GetString580()
        {
            return StringResources.CachedStrings[580] ?? StringResources.LoadString(580, 14506, 12);
        }

        public static string GetString581()
        {
            return StringResources.CachedStrings[581] ?? StringResources.LoadString(581, 14518, 45);
        }

        public static string GetString582()
        {
            return StringResources.CachedStrings[582] ?? StringResources.LoadString(582, 14563, 59);
        }

        public static string GetString583()
        {
            return StringResources.CachedStrings[583] ?? StringResources.LoadString(583, 14622, 63);
        }

        public static string GetString584()
        {
            return StringResources.CachedStrings[584] ?? StringResources.LoadString(584, 14685, 62);
        }

        public static string GetString585()
        {
            return StringResources.CachedStrings[585] ?? StringResources.LoadString(585, 14747, 70);
        }

        /// <summary>
        /// GetString581 to GetString586 pass 45, 59, 63, 62, 70 and 54, totalling 353, from 14518
        /// to 14871. This call covers 14817 + 54 = 14871.
        /// </summary>
        public static string GetString586()
        {
            return StringResources.CachedStrings[586] ?? StringResources.LoadString(586, 14817, 54);
        }

        public static string GetString587()
        {
            return StringResources.CachedStrings[587] ?? StringResources.LoadString(587, 14871, 12);
        }

        public static string GetString588()
        {
            return StringResources.CachedStrings[588] ?? StringResources.LoadString(588, 14883, 12);
        }

        /// <summary>
        /// GetString587 to GetString596 pass 12, 12, 8, 12, 7, 6, 6, 12, 12 and 14. These sum to
        /// 101 and bring the chain from 14871 to 14972.
        /// </summary>
        public static string GetString589()
        {
            return StringResources.CachedStrings[589] ?? StringResources.LoadString(589, 14895, 8);
        }

        public static string GetString590()
        {
            return StringResources.CachedStrings[590] ?? StringResources.LoadString(590, 14903, 12);
        }

        public static string GetString591()
        {
            return StringResources.CachedStrings[591] ?? StringResources.LoadString(591, 14915, 7);
        }

        /// <summary>
        /// GetString592 and GetString593 both pass 6: 14922 + 6 = 14928, then 14928 + 6 = 14934.
        /// </summary>
        public static string GetString592()
        {
            return StringResources.CachedStrings[592] ?? StringResources.LoadString(592, 14922, 6);
        }

        public static string GetString593()
        {
            return StringResources.CachedStrings[593] ?? StringResources.LoadString(593, 14928, 6);
        }

        public static string GetString594()
        {
            return StringResources.CachedStrings[594] ?? StringResources.LoadString(594, 14934, 12);
        }

        public static string GetString595()
        {
            return StringResources.CachedStrings[595] ?? StringResources.LoadString(595, 14946, 12);
        }

        public static string GetString596()
        {
            return StringResources.CachedStrings[596] ?? StringResources.LoadString(596, 14958, 14);
        }

        /// <summary>
        /// 14972 + 27 = 14999, the start of GetString598.
        /// </summary>
        public static string GetString597()
        {
            return StringResources.CachedStrings[597] ?? StringResources.LoadString(597, 14972, 27);
        }

        public static string GetString598()
        {
            return StringResources.CachedStrings[598] ?? StringResources.LoadString(598, 14999, 13);
        }

        public static string GetString599()
        {
            return StringResources.CachedStrings[599] ?? StringResources.LoadString(599, 15012, 18);
        }

        public static string GetString600()
        {
            return StringResources.CachedStrings[600] ?? StringResources.LoadString(600, 15030, 18);
        }

        /// <summary>
        /// 15048 + 12 = 15060, where GetString602 begins.
        /// </summary>
        public static string GetString601()
        {
            return StringResources.CachedStrings[601] ?? StringResources.LoadString(601, 15048, 12);
        }

        /// <summary>
        /// GetString602 to GetString607 pass 54, 69, 72, 69, 64 and 65. These sum to 393 and carry
        /// the chain from 15060 to 15453.
        /// </summary>
        public static string GetString602()
        {
            return StringResources.CachedStrings[602] ?? StringResources.LoadString(602, 15060, 54);
        }

        public static string GetString603()
        {
            return StringResources.CachedStrings[603] ?? StringResources.LoadString(603, 15114, 69);
        }

        public static string GetString604()
        {
            return StringResources.CachedStrings[604] ?? StringResources.LoadString(604, 15183, 72);
        }

        public static string GetString605()
        {
            return StringResources.CachedStrings[605] ?? StringResources.LoadString(605, 15255, 69);
        }

        public static string GetString606()
        {
            return StringResources.CachedStrings[606] ?? StringResources.LoadString(606, 15324, 64);
        }

        public static string GetString607()
        {
            return StringResources.CachedStrings[607] ?? StringResources.LoadString(607, 15388, 65);
        }

        /// <summary>
        /// 15453 + 9 = 15462 for GetString609.
        /// </summary>
        public static string GetString608()
        {
            return StringResources.CachedStrings[608] ?? StringResources.LoadString(608, 15453, 9);
        }

        public static string GetString609()
        {
            return StringResources.CachedStrings[609] ?? StringResources.LoadString(609, 15462, 14);
        }

        public static string GetString610()
        {
            return StringResources.CachedStrings[610] ?? StringResources.LoadString(610, 15476, 16);
        }

        public static string GetString611()
        {
            return StringResources.CachedStrings[611] ?? StringResources.LoadString(611, 15492, 17);
        }

        public static string GetString612()
        {
            return StringResources.CachedStrings[612] ?? StringResources.LoadString(612, 15509, 18);
        }

        public static string GetString613()
        {
            return StringResources.CachedStrings[613] ?? StringResources.LoadString(613, 15527, 15);
        }

        public static string GetString614()
        {
            return StringResources.CachedStrings[614] ?? StringResources.LoadString(614, 15542, 15);
        }

        /// <summary>
        /// 15557 + 7 = 15564, the start of GetString616.
        /// </summary>
        public static string GetString615()
        {
            return StringResources.CachedStrings[615] ?? StringResources.LoadString(615, 15557, 7);
        }

        /// <summary>
        /// GetString616 to GetString621 pass 73, 83, 148, 80, 97 and 84. These total 565 and move
        /// the chain from 15564 to 16129.
        /// </summary>
        public static string GetString616()
        {
            return StringResources.CachedStrings[616] ?? StringResources.LoadString(616, 15564, 73);
        }

        public static string GetString617()
        {
            return StringResources.CachedStrings[617] ?? StringResources.LoadString(617, 15637, 83);
        }

        /// <summary>
        /// 15720 + 148 = 15868 for GetString619.
        /// </summary>
        public static string GetString618()
        {
            return StringResources.CachedStrings[618] ?? StringResources.LoadString(618, 15720, 148);
        }

        public static string GetString619()
        {
            return StringResources.CachedStrings[619] ?? StringResources.LoadString(619, 15868, 80);
        }

        public static string GetString620()
        {
            return StringResources.CachedStrings[620] ?? StringResources.LoadString(620, 15948, 97);
        }

        public static string GetString621()
        {
            return StringResources.CachedStrings[621] ?? StringResources.LoadString(621, 16045, 84);
        }

        /// <summary>
        /// 16129 + 13 = 16142. GetString623 to GetString625 then pass 9, 13 and 9, reaching 16173.
        /// </summary>
        public static string GetString622()
        {
            return StringResources.CachedStrings[622] ?? StringResources.LoadString(622, 16129, 13);
        }

        public static string GetString623()
        {
            return StringResources.CachedStrings[623] ?? StringResources.LoadString(623, 16142, 9);
        }

        public static string GetString624()
        {
            return StringResources.CachedStrings[624] ?? StringResources.LoadString(624, 16151, 13);
        }

        public static string GetString625()
        {
            return StringResources.CachedStrings[625] ?? StringResources.LoadString(625, 16164, 9);
        }

        public static string GetString626()
        {
            return StringResources.CachedStrings[626] ?? StringResources.LoadString(626, 16173, 15);
        }

        public static string GetString627()
        {
            return StringResources.CachedStrings[627] ?? StringResources.LoadString(627, 16188, 11);
        }

        /// <summary>
        /// GetString627 and this method both pass 11: 16188 + 11 = 16199, then 16199 + 11 = 16210.
        /// </summary>
        public static string GetString628()
        {
            return StringResources.CachedStrings[628] ?? StringResources.LoadString(628, 16199, 11);
        }

        public static string GetString629()
        {
            return StringResources.CachedStrings[629] ?? StringResources.LoadString(629, 16210, 16);
        }

        public static string GetString630()
        {
            return StringResources.CachedStrings[630] ?? StringResources.LoadString(630, 16226, 24);
        }

        public static string GetString631()
        {
            return StringResources.CachedStrings[631] ?? StringResources.LoadString(631, 16250, 17);
        }

        public static string GetString632()
        {
            return StringResources.CachedStrings[632] ?? StringResources.LoadString(632, 16267, 21);
        }

        public static string GetString633()
        {
            return StringResources.CachedStrings[633] ?? StringResources.LoadString(633, 16288, 17);
        }

        public static string GetString634()
        {
            return StringResources.CachedStrings[634] ?? StringResources.LoadString(634, 16305, 15);
        }

        /// <summary>
        /// 16320 + 16 = 16336, the start of GetString636.
        /// </summary>
        public static string GetString635()
        {
            return StringResources.CachedStrings[635] ?? StringResources.LoadString(635, 16320, 16);
        }

        public static string GetString636()
        {
            return StringResources.CachedStrings[636] ?? StringResources.LoadString(636, 16336, 18);
        }

        public static string GetString637()
        {
            return StringResources.CachedStrings[637] ?? StringResources.LoadString(637, 16354, 24);
        }

        public static string GetString638()
        {
            return StringResources.CachedStrings[638] ?? StringResources.LoadString(638, 16378, 21);
        }

        public static string GetString639()
        {
            return StringResources.CachedStrings[639] ?? StringResources.LoadString(639, 16399, 18);
        }

        public static string GetString640()
        {
            return StringResources.CachedStrings[640] ?? StringResources.LoadString(640, 16417, 23);
        }

        public static string GetString641()
        {
            return StringResources.CachedStrings[641] ?? StringResources.LoadString(641, 16440, 19);
        }

        /// <summary>
        /// GetString641 and this method both pass 19, stepping 16440 to 16459 to 16478.
        /// </summary>
        public static string GetString642()
        {
            return StringResources.CachedStrings[642] ?? StringResources.LoadString(642, 16459, 19);
        }

        public static string GetString643()
        {
            return StringResources.CachedStrings[643] ?? StringResources.LoadString(643, 16478, 11);
        }

        public static string GetString644()
        {
            return StringResources.CachedStrings[644] ?? StringResources.LoadString(644, 16489, 15);
        }

        public static string GetString645()
        {
            return StringResources.CachedStrings[645] ?? StringResources.LoadString(645, 16504, 17);
        }

        /// <summary>
        /// 16521 + 31 = 16552 for GetString647.
        /// </summary>
        public static string GetString646()
        {
            return StringResources.CachedStrings[646] ?? StringResources.LoadString(646, 16521, 31);
        }

        public static string GetString647()
        {
            return StringResources.CachedStrings[647] ?? StringResources.LoadString(647, 16552, 17);
        }

        public static string GetString648()
        {
            return StringResources.CachedStrings[648] ?? StringResources.LoadString(648, 16569, 18);
        }

        public static string GetString649()
        {
            return StringResources.CachedStrings[649] ?? StringResources.LoadString(649, 16587, 20);
        }

        public static string GetString650()
        {
            return StringResources.CachedStrings[650] ?? StringResources.LoadString(650, 16607, 15);
        }

        public static string GetString651()
        {
            return StringResources.CachedStrings[651] ?? StringResources.LoadString(651, 16622, 15);
        }

        /// <summary>
        /// 16637 + 9 = 16646, where GetString653 starts.
        /// </summary>
        public static string GetString652()
        {
            return StringResources.CachedStrings[652] ?? StringResources.LoadString(652, 16637, 9);
        }

        public static string GetString653()
        {
            return StringResources.CachedStrings[653] ?? StringResources.LoadString(653, 16646, 21);
        }

        public static string GetString654()
        {
            return StringResources.CachedStrings[654] ?? StringResources.LoadString(654, 16667, 13);
        }

        public static string GetString655()
        {
            return StringResources.CachedStrings[655] ?? StringResources.LoadString(655, 16680, 14);
        }

        public static string GetString656()
        {
            return StringResources.CachedStrings[656] ?? StringResources.LoadString(656, 16694, 14);
        }

        /// <summary>
        /// 16708 + 12 = 16720, the start of GetString658.
        /// </summary>
        public static string GetString657()
        {
            return StringResources.CachedStrings[657] ?? StringResources.LoadString(657, 16708, 12);
        }

        /// <summary>
        /// GetString658 to GetString663 pass 45, 42, 64, 41, 53 and 45. These sum to 290, from
        /// 16720 to 17010.
        /// </summary>
        public static string GetString658()
        {
            return StringResources.CachedStrings[658] ?? StringResources.LoadString(658, 16720, 45);
        }

        public static string GetString659()
        {
            return StringResources.CachedStrings[659] ?? StringResources.LoadString(659, 16765, 42);
        }

        public static string GetString660()
        {
            return StringResources.CachedStrings[660] ?? StringResources.LoadString(660, 16807, 64);
        }

        public static string GetString661()
        {
            return StringResources.CachedStrings[661] ?? StringResources.LoadString(661, 16871, 41);
        }

        public static string GetString662()
        {
            return StringResources.CachedStrings[662] ?? StringResources.LoadString(662, 16912, 53);
        }

        public static string GetString663()
        {
            return StringResources.CachedStrings[663] ?? StringResources.LoadString(663, 16965, 45);
        }

        /// <summary>
        /// This single call with third argument 14 sits between two runs. 17010 + 14 = 17024 is
        /// where GetString665 starts.
        /// </summary>
        public static string GetString664()
        {
            return StringResources.CachedStrings[664] ?? StringResources.LoadString(664, 17010, 14);
        }

        /// <summary>
        /// GetString665 to GetString670 pass 51, 44, 54, 38, 50 and 44, totalling 281, from 17024
        /// to 17305.
        /// </summary>
        public static string GetString665()
        {
            return StringResources.CachedStrings[665] ?? StringResources.LoadString(665, 17024, 51);
        }

        public static string GetString666()
        {
            return StringResources.CachedStrings[666] ?? StringResources.LoadString(666, 17075, 44);
        }

        public static string GetString667()
        {
            return StringResources.CachedStrings[667] ?? StringResources.LoadString(667, 17119, 54);
        }

        public static string GetString668()
        {
            return StringResources.CachedStrings[668] ?? StringResources.LoadString(668, 17173, 38);
        }

        public static string GetString669()
        {
            return StringResources.CachedStrings[669] ?? StringResources.LoadString(669, 17211, 50);
        }

        public static string GetString670()
        {
            return StringResources.CachedStrings[670] ?? StringResources.LoadString(670, 17261, 44);
        }

        /// <summary>
        /// 17305 + 8 = 17313, the start of GetString672.
        /// </summary>
        public static string GetString671()
        {
            return StringResources.CachedStrings[671] ?? StringResources.LoadString(671, 17305, 8);
        }

        /// <summary>
        /// GetString672 to GetString677 pass 120, 126, 203, 117, 126 and 109. These sum to 801 and
        /// carry the chain from 17313 to 18114.
        /// </summary>
        public static string GetString672()
        {
            return StringResources.CachedStrings[672] ?? StringResources.LoadString(672, 17313, 120);
        }

        public static string GetString673()
        {
            return StringResources.CachedStrings[673] ?? StringResources.LoadString(673, 17433, 126);
        }

        /// <summary>
        /// The third argument 203 is the largest in this chain. 17559 + 203 = 17762 is still
        /// exactly the start of GetString675.
        /// </summary>
        public static string GetString674()
        {
            return StringResources.CachedStrings[674] ?? StringResources.LoadString(674, 17559, 203);
        }

        public static string GetString675()
        {
            return StringResources.CachedStrings[675] ?? StringResources.LoadString(675, 17762, 117);
        }

        public static string GetString676()
        {
            return StringResources.CachedStrings[676] ?? StringResources.LoadString(676, 17879, 126);
        }

        public static string GetString677()
        {
            return StringResources.CachedStrings[677] ?? StringResources.LoadString(677, 18005, 109);
        }

        /// <summary>
        /// 18114 + 14 = 18128 for GetString679.
        /// </summary>
        public static string GetString678()
        {
            return StringResources.CachedStrings[678] ?? StringResources.LoadString(678, 18114, 14);
        }

        public static string GetString679()
        {
            return StringResources.CachedStrings[679] ?? StringResources.LoadString(679, 18128, 12);
        }

        public static string GetString680()
        {
            return StringResources.CachedStrings[680] ?? StringResources.LoadString(680, 18140, 15);
        }

        public static string GetString681()
        {
            return StringResources.CachedStrings[681] ?? StringResources.LoadString(681, 18155, 19);
        }

        public static string GetString682()
        {
            return StringResources.CachedStrings[682] ?? StringResources.LoadString(682, 18174, 19);
        }

        public static string GetString683()
        {
            return StringResources.CachedStrings[683] ?? StringResources.LoadString(683, 18193, 14);
        }

        public static string GetString684()
        {
            return StringResources.CachedStrings[684] ?? StringResources.LoadString(684, 18207, 19);
        }

        public static string GetString685()
        {
            return StringResources.CachedStrings[685] ?? StringResources.LoadString(685, 18226, 12);
        }

        /// <summary>
        /// 18238 + 6 = 18244, the start of GetString687.
        /// </summary>
        public static string GetString686()
        {
            return StringResources.CachedStrings[686] ?? StringResources.LoadString(686, 18238, 6);
        }

        public static string GetString687()
        {
            return StringResources.CachedStrings[687] ?? StringResources.LoadString(687, 18244, 14);
        }

        public static string GetString688()
        {
            return StringResources.CachedStrings[688] ?? StringResources.LoadString(688, 18258, 12);
        }

        public static string GetString689()
        {
            return StringResources.CachedStrings[689] ?? StringResources.LoadString(689, 18270, 14);
        }

        public static string GetString690()
        {
            return StringResources.CachedStrings[690] ?? StringResources.LoadString(690, 18284, 9);
        }

        public static string GetString691()
        {
            return StringResources.CachedStrings[691] ?? StringResources.LoadString(691, 18293, 17);
        }

        public static string GetString692()
        {
            return StringResources.CachedStrings[692] ?? StringResources.LoadString(692, 18310, 10);
        }

        /// <summary>
        /// 18320 + 9 = 18329, and GetString694's 18 then reaches 18347.
        /// </summary>
        public static string GetString693()
        {
            return StringResources.CachedStrings[693] ?? StringResources.LoadString(693, 18320, 9);
        }

        public static string GetString694()
        {
            return StringResources.CachedStrings[694] ?? StringResources.LoadString(694, 18329, 18);
        }

        /// <summary>
        /// GetString695 to GetString700 pass 69, 68, 117, 80, 85 and 76. These sum to 495, moving
        /// the chain from 18347 to 18842.
        /// </summary>
        public static string GetString695()
        {
            return StringResources.CachedStrings[695] ?? StringResources.LoadString(695, 18347, 69);
        }

        public static string GetString696()
        {
            return StringResources.CachedStrings[696] ?? StringResources.LoadString(696, 18416, 68);
        }

        /// <summary>
        /// 18484 + 117 = 18601, where GetString698 starts.
        /// </summary>
        public static string GetString697()
        {
            return StringResources.CachedStrings[697] ?? StringResources.LoadString(697, 18484, 117);
        }

        public static string GetString698()
        {
            return StringResources.CachedStrings[698] ?? StringResources.LoadString(698, 18601, 80);
        }

        public static string GetString699()
        {
            return StringResources.CachedStrings[699] ?? StringResources.LoadString(699, 18681, 85);
        }

        public static string GetString700()
        {
            return StringResources.CachedStrings[700] ?? StringResources.LoadString(700, 18766, 76);
        }

        /// <summary>
        /// 18842 + 11 = 18853 for GetString702.
        /// </summary>
        public static string GetString701()
        {
            return StringResources.CachedStrings[701] ?? StringResources.LoadString(701, 18842, 11);
        }

        public static string GetString702()
        {
            return StringResources.CachedStrings[702] ?? StringResources.LoadString(702, 18853, 15);
        }

        public static string GetString703()
        {
            return StringResources.CachedStrings[703] ?? StringResources.LoadString(703, 18868, 8);
        }

        public static string GetString704()
        {
            return StringResources.CachedStrings[704] ?? StringResources.LoadString(704, 18876, 26);
        }

        public static string GetString705()
        {
            return StringResources.CachedStrings[705] ?? StringResources.LoadString(705, 18902, 15);
        }

        public static string GetString706()
        {
            return StringResources.CachedStrings[706] ?? StringResources.LoadString(706, 18917, 10);
        }

        public static string GetString707()
        {
            return StringResources.CachedStrings[707] ?? StringResources.LoadString(707, 18927, 10);
        }

        public static string GetString708()
        {
            return StringResources.CachedStrings[708] ?? StringResources.LoadString(708, 18937, 17);
        }

        public static string GetString709()
        {
            return StringResources.CachedStrings[709] ?? StringResources.LoadString(709, 18954, 21);
        }

        public static string GetString710()
        {
            return StringResources.CachedStrings[710] ?? StringResources.LoadString(710, 18975, 20);
        }

        /// <summary>
        /// The third argument 45 stands out from its neighbours' 20 and 22. 18995 + 45 = 19040 is
        /// the start of GetString712.
        /// </summary>
        public static string GetString711()
        {
            return StringResources.CachedStrings[711] ?? StringResources.LoadString(711, 18995, 45);
        }

        public static string GetString712()
        {
            return StringResources.CachedStrings[712] ?? StringResources.LoadString(712, 19040, 22);
        }

        public static string GetString713()
        {
            return StringResources.CachedStrings[713] ?? StringResources.LoadString(713, 19062, 20);
        }

        public static string GetString714()
        {
            return StringResources.CachedStrings[714] ?? StringResources.LoadString(714, 19082, 26);
        }

        /// <summary>
        /// 19108 + 6 = 19114, the start of GetString716.
        /// </summary>
        public static string GetString715()
        {
            return StringResources.CachedStrings[715] ?? StringResources.LoadString(715, 19108, 6);
        }

        public static string GetString716()
        {
            return StringResources.CachedStrings[716] ?? StringResources.LoadString(716, 19114, 12);
        }

        public static string GetString717()
        {
            return StringResources.CachedStrings[717] ?? StringResources.LoadString(717, 19126, 9);
        }

        public static string GetString718()
        {
            return StringResources.CachedStrings[718] ?? StringResources.LoadString(718, 19135, 18);
        }

        public static string GetString719()
        {
            return StringResources.CachedStrings[719] ?? StringResources.LoadString(719, 19153, 9);
        }

        public static string GetString720()
        {
            return StringResources.CachedStrings[720] ?? StringResources.LoadString(720, 19162, 7);
        }

        public static string GetString721()
        {
            return StringResources.CachedStrings[721] ?? StringResources.LoadString(721, 19169, 8);
        }

        /// <summary>
        /// GetString721 and this method both pass 8: 19169 + 8 = 19177, then 19177 + 8 = 19185.
        /// </summary>
        public static string GetString722()
        {
            return StringResources.CachedStrings[722] ?? StringResources.LoadString(722, 19177, 8);
        }

        public static string GetString723()
        {
            return StringResources.CachedStrings[723] ?? StringResources.LoadString(723, 19185, 12);
        }

        public static string GetString724()
        {
            return StringResources.CachedStrings[724] ?? StringResources.LoadString(724, 19197, 17);
        }

        public static string GetString725()
        {
            return StringResources.CachedStrings[725] ?? StringResources.LoadString(725, 19214, 30);
        }

        public static string GetString726()
        {
            return StringResources.CachedStrings[726] ?? StringResources.LoadString(726, 19244, 26);
        }

        public static string GetString727()
        {
            return StringResources.CachedStrings[727] ?? StringResources.LoadString(727, 19270, 22);
        }

        public static string GetString728()
        {
            return StringResources.CachedStrings[728] ?? StringResources.LoadString(728, 19292, 20);
        }

        /// <summary>
        /// 19312 + 21 = 19333, where GetString730 opens the final run of larger third arguments.
        /// </summary>
        public static string GetString729()
        {
            return StringResources.CachedStrings[729] ?? StringResources.LoadString(729, 19312, 21);
        }

        /// <summary>
        /// GetString730 to GetString735 pass 110, 127, 150, 120, 122 and 110. These total 739 and
        /// move the chain from 19333 to 20072.
        /// </summary>
        public static string GetString730()
        {
            return StringResources.CachedStrings[730] ?? StringResources.LoadString(730, 19333, 110);
        }

        public static string GetString731()
        {
            return StringResources.CachedStrings[731] ?? StringResources.LoadString(731, 19443, 127);
        }

        /// <summary>
        /// 19570 + 150 = 19720 for GetString733.
        /// </summary>
        public static string GetString732()
        {
            return StringResources.CachedStrings[732] ?? StringResources.LoadString(732, 19570, 150);
        }

        public static string GetString733()
        {
            return StringResources.CachedStrings[733] ?? StringResources.LoadString(733, 19720, 120);
        }

        public static string GetString734()
        {
            return StringResources.CachedStrings[734] ?? StringResources.LoadString(734, 19840, 122);
        }

        public static string GetString735()
        {
            return StringResources.CachedStrings[735] ?? StringResources.LoadString(735, 19962, 110);
        }

        /// <summary>
        /// 20072 + 12 = 20084, the start of GetString737.
        /// </summary>
        public static string GetString736()
        {
            return StringResources.CachedStrings[736] ?? StringResources.LoadString(736, 20072, 12);
        }

        public static string GetString737()
        {
            return StringResources.CachedStrings[737] ?? StringResources.LoadString(737, 20084, 9);
        }

        public static string GetString738()
        {
            return StringResources.CachedStrings[738] ?? StringResources.LoadString(738, 20093, 8);
        }

        public static string GetString739()
        {
            return StringResources.CachedStrings[739] ?? StringResources.LoadString(739, 20101, 18);
        }

        public static string GetString740()
        {
            return StringResources.CachedStrings[740] ?? StringResources.LoadString(740, 20119, 11);
        }

        public static string GetString741()
        {
            return StringResources.CachedStrings[741] ?? StringResources.LoadString(741, 20130, 8);
        }

        /// <summary>
        /// GetString741 and this method both pass 8, stepping 20130 to 20138 to 20146.
        /// </summary>
        public static string GetString742()
        {
            return StringResources.CachedStrings[742] ?? StringResources.LoadString(742, 20138, 8);
        }

        public static string GetString743()
        {
            return StringResources.CachedStrings[743] ?? StringResources.LoadString(743, 20146, 15);
        }

        public static string GetString744()
        {
            return StringResources.CachedStrings[744] ?? StringResources.LoadString(744, 20161, 12);
        }

        public static string GetString745()
        {
            return StringResources.CachedStrings[745] ?? StringResources.LoadString(745, 20173, 14);
        }

        /// <summary>
        /// 20187 + 30 = 20217 for GetString747.
        /// </summary>
        public static string GetString746()
        {
            return StringResources.CachedStrings[746] ?? StringResources.LoadString(746, 20187, 30);
        }

        public static string GetString747()
        {
            return StringResources.CachedStrings[747] ?? StringResources.LoadString(747, 20217, 23);
        }

        /// <summary>
        /// 20240 + 24 = 20264, the second argument of GetString749.
        /// </summary>
        public static string GetString748()
        {
            return StringResources.CachedStrings[748] ?? StringResources.LoadString(748, 20240, 24);
        }

        /// <summary>
        /// This is the last accessor. Its call covers 20264 + 16 = 20280, so across all 374
        /// accessors the second argument advances by 13808 from 6472. Following the same rule, an
        /// accessor GetString750 would pass 750 as its first argument and 20280 as its second.
        /// </summary>
        public static string GetString749()
        {
            return StringResources.CachedStrings[749] ?? StringResources.LoadString(749, 20264, 16);
        }
    }
}
