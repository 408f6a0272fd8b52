<?php
// Stand-in for the whitelist server's creq.php?id=N&nid=M&c=KEY: with the key issued for N, the
// new user ID M takes N's place on the whitelist and the key is spent.
require __DIR__ . '/whitelist.php';

$id = query_id('id');
$nid = query_id('nid');
if ($id === null || $nid === null) reply(true, 'A user ID is missing or not a number.');
$list = load_list();
$keys = load_keys();
if (!in_array($id, $list, true)) reply(true, "User ID $id is not on the whitelist.");
if (!isset($keys[$id]) || $keys[$id] !== ($_GET['c'] ?? null)) reply(true, "Wrong key for user ID $id.");
if (in_array($nid, $list, true)) reply(true, "User ID $nid is already on the whitelist.");

$list[array_search($id, $list, true)] = $nid;
unset($keys[$id]);
save_list($list);
save_keys($keys);
reply(false, "User ID $nid has taken the place of user ID $id on the whitelist.");
