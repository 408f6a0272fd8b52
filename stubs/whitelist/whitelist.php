<?php
// Stand-in for the whitelist server (whitelist.example), shared by nk.php and creq.php. Its state,
// the whitelist and the keys it has issued, lives in the folder WHITELIST_STATE names (by default
// one in the temp folder) and starts as a copy of whitelist.txt, which is never written.
$state = getenv('WHITELIST_STATE') ?: sys_get_temp_dir() . '/whitelist-state';
@mkdir($state);
if (!is_file("$state/whitelist.txt")) copy(__DIR__ . '/whitelist.txt', "$state/whitelist.txt");

function reply($isError, $message)
{
    header('Content-Type: application/json');
    exit(json_encode(['IsError' => $isError, 'Message' => $message]));
}

// The query value as an int, or null when it is missing or not a number.
function query_id($name)
{
    $value = $_GET[$name] ?? '';
    return ctype_digit($value) ? (int)$value : null;
}

function load_list()
{
    global $state;
    return array_map('intval', file("$state/whitelist.txt", FILE_IGNORE_NEW_LINES | FILE_SKIP_EMPTY_LINES));
}

function save_list($list)
{
    global $state;
    file_put_contents("$state/whitelist.txt", implode("\n", $list) . "\n");
}

function load_keys()
{
    global $state;
    return is_file("$state/keys.json") ? json_decode(file_get_contents("$state/keys.json"), true) : [];
}

function save_keys($keys)
{
    global $state;
    file_put_contents("$state/keys.json", json_encode($keys));
}
